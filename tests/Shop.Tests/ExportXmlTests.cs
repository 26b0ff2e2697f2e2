/*
 * Checks that a SolveTra export order, serialized with XmlSerializer, has the expected element
 * names. It also checks that the same XML reads back both into the typed model and into the
 * view-model it came from. The order and customer come from the OrderExtensionsTests helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Shop.Tools.ApiClient.Extensions;
using Typed = Shop.Module.SolveTra.Application.ViewModels.ExportOrder;
using Xunit;

namespace Shop.Tests
{
    public class ExportXmlTests
    {
        private static string Write(Shop.Tools.ApiClient.SolveTra.ViewModels.Order order)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(Shop.Tools.ApiClient.SolveTra.ViewModels.Order)).Serialize(writer, order);
            return writer.ToString();
        }

        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void Export_order_xml_has_the_solvetra_tags_and_reads_into_the_typed_model()
        {
            var export = OrderExtensionsTests.Order("1001").ToExportOrder(OrderExtensionsTests.Customer("42"), true);
            // Both fields are set after mapping so the round trip also covers a postal code with a
            // leading zero, which must stay text, and a line total.
            export.Header.ShippingPostalCode = "01234";
            export.Lines.Line[0].TotalGoods = 11;

            var xml = Write(export);

            var root = XDocument.Parse(xml).Root;
            Assert.Equal("Order", root.Name.LocalName);
            Assert.Equal("SO-1", (string)root.Element("Header").Element("Order_number"));
            Assert.Equal("42", (string)root.Element("Header").Element("Account_ID"));
            Assert.Equal("01234", (string)root.Element("Header").Element("ShippingPostalCode"));
            // The second sample line has no SKU, and its Product_ID is expected as "-1".
            Assert.Equal(new[] { "1001", "-1" }, root.Element("Lines").Elements("Line").Select(l => (string)l.Element("Product_ID")));

            var typed = Read<Typed.Order>(xml);
            // The typed model reads Account_ID as a number, so "42" becomes 42.
            Assert.Equal(42, typed.Header.AccountID);
            // The export writes the local date of Delivery without a time, so the typed DateTime
            // is compared with that local date.
            Assert.Equal(OrderExtensionsTests.Delivery.ToLocalTime().Date, typed.Header.DesiredDeliveryDate);
            Assert.Equal(new[] { (1001, "Appel", 2.0, 5.5), (-1, "Los", 1.0, 3.0) },
                typed.Lines.Line.Select(l => (l.ProductID, l.ProductDescription, l.Quantity, l.Price)));
            Assert.Equal(("01234", 11.0), (typed.Header.ShippingPostalCode, typed.Lines.Line[0].TotalGoods));
            var untyped = Read<Shop.Tools.ApiClient.SolveTra.ViewModels.Order>(xml);
            Assert.Equal(11.0, untyped.Lines.Line[0].TotalGoods);

            export.Header.AccountID = "A42";
            // A non-numeric Account_ID makes the typed read fail, and XmlSerializer reports bad
            // content as InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Read<Typed.Order>(Write(export)));
        }
    }
}
