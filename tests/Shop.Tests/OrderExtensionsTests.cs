/*
 * Builds a sample order and customer and checks how ToExportOrder fills the SolveTra header and
 * lines. The checks cover price hiding, the fallbacks for account name and order date, and the
 * rejection of bad reference keys. The sample members are internal so ExportXmlTests can reuse the
 * same data.
 */
using Cloud.Shop.ApiGateway;
using Shop.Tools.ApiClient.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Shop.Tests
{
    public class OrderExtensionsTests
    {
        /// <summary>
        /// Both are UTC instants; the export is expected to write OrderDate in UTC with a Z and
        /// DesiredDeliveryDate as a local date.
        /// </summary>
        internal static readonly DateTimeOffset On = new DateTimeOffset(2026, 3, 1, 9, 30, 0, TimeSpan.Zero);
        internal static readonly DateTimeOffset Delivery = new DateTimeOffset(2026, 3, 5, 8, 0, 0, TimeSpan.Zero);

        internal static OrderDTO Order(string sku) => new OrderDTO
        {
            OrderNumber = "SO-1",
            On = On,
            DeliveryDate = Delivery,
            Comment = "Back door",
            Lines = new List<OrderLineDto>
            {
                new OrderLineDto { ProductSKU = sku, ProductName = new Dictionary<string, string> { { "EN", "Apple" }, { "NL", "Appel" } }, Quantity = 2, ProductPrice = 5.5 },
                new OrderLineDto { ProductName = new Dictionary<string, string> { { "NL", "Los" } }, Quantity = 1, ProductPrice = 3 },
            },
        };

        internal static CustomerDTO Customer(string referenceKey, string vatNumber = "BE0123456789") => new CustomerDTO
        {
            ReferenceKey = referenceKey,
            Email = "buyer@example.com",
            BillTo = new AddressDTO { VatNumber = vatNumber, CompanyName = "Acme", FirstName = "Ann", LastName = "Peeters" },
        };

        [Fact]
        public void ToExportOrder_maps_header_and_lines()
        {
            var order = Order("SKU-1");

            // The reference key " 42 " is expected to be trimmed to "42", and the NL name is
            // expected to win over EN.
            var export = order.ToExportOrder(Customer(" 42 "), showPrice: true);

            Assert.Equal("SO-1", export.Header.OrderNumber);
            Assert.Equal("Acme", export.Header.AccountName);
            Assert.Equal("42", export.Header.AccountID);
            Assert.Equal("BE0123456789", export.Header.AccountVAT);
            Assert.Equal(Delivery.ToLocalTime().ToString("yyyy-MM-dd"), export.Header.DesiredDeliveryDate);
            // When DeliveryDate is set, OrderDate takes that instant, not On.
            Assert.Equal("2026-03-05T08:00:00Z", export.Header.OrderDate);
            Assert.Equal("Back door", export.Header.Comments);
            Assert.Equal(new[] { ("SKU-1", "Appel", 2.0, 5.5), ("-1", "Los", 1.0, 3.0) },
                export.Lines.Line.Select(l => (l.ProductID, l.ProductDescription, l.Quantity, l.Price)));

            // Clearing DeliveryDate makes OrderDate fall back to On.
            order.DeliveryDate = null;
            var withoutPrices = order.ToExportOrder(Customer("42", vatNumber: null), showPrice: false);

            // With no VAT number, AccountName is the last name followed by the first name, even
            // though a company name is set.
            Assert.Equal("Peeters Ann", withoutPrices.Header.AccountName);
            Assert.Equal("2026-03-01T09:30:00Z", withoutPrices.Header.OrderDate);
            // With showPrice false, every line price is expected to be 0.
            Assert.All(withoutPrices.Lines.Line, l => Assert.Equal(0, l.Price));
        }

        [Fact]
        public void ToExportOrder_refuses_a_customer_without_a_numeric_reference_key()
        {
            // A null key is reported by company name, and a non-numeric key such as "42a" by the
            // key itself.
            var missing = Assert.Throws<ArgumentException>(() => Order("SKU-1").ToExportOrder(Customer(null), true));
            Assert.Contains("Acme has no valid ReferenceKey", missing.Message);

            var notANumber = Assert.Throws<ArgumentException>(() => Order("SKU-1").ToExportOrder(Customer("42a"), true));
            Assert.Contains("42a should be a number", notANumber.Message);
        }
    }
}
