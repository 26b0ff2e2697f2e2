/*
 * Expands an order's bundle lines into lines for the products each bundle contains, using the API
 * client, and turns an order and its customer into an export order.
 * EnrichOrderWithAssociatedProducts changes the order's Lines in place and returns the same order.
 * ToExportOrder calls Validate and ToName on the customer before it builds the header and copies
 * each remaining line. Lines left without a SKU get the product ID "-1" in the export.
 */
using Cloud.Shop.ApiGateway;
using Shop.Tools.ApiClient.SolveTra.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Shop.Tools.ApiClient.Extensions
{
    public static class OrderExtensions
    {
        /// <summary> Lines that contain only no SKU should be processed as bundle. Bundle contents should
        /// be printed by exploding them into their individual (single)products</summary>
        public static async Task<OrderDTO> EnrichOrderWithAssociatedProducts(this Client client, OrderDTO order)
        {
            //1. query all distinct bundle lines
            var bundlesInOrder = order.Lines.Where(l => string.IsNullOrEmpty(l.ProductSKU) && l.ProductId.HasValue).Select(dl => dl.ProductId.Value).Distinct().ToArray();
            //2. for each bundle, query the BundleContains endpoint and the details of its products
            var bundles = new List<(Bundle bundle, List<ProductResponse> products)>();
            // Each distinct bundle id makes one BundleContains call with the "nl-BE" locale. Every
            // product in every returned bundle then makes its own catalog call, so the number of
            // requests grows with the size of the bundles.
            foreach (var guid in bundlesInOrder)
            {
                var bundlePage = await client.ApiBundleContainsGetAsync(guid, "nl-BE");
                foreach (var bundle in bundlePage.Items)
                {
                    var lstDetailedProducts = new List<ProductResponse>();
                    foreach (var bundleProduct in bundle.Products)
                    {
                        var product = await client.ApiCatalogGetAsync(bundleProduct.ProductId.Value);
                        // Component products with an empty SKU are dropped here, so they never
                        // become order lines.
                        if (!String.IsNullOrEmpty(product.Sku))
                            lstDetailedProducts.Add(product);
                    }
                    bundles.Add((bundle, lstDetailedProducts));
                }
            }

            //3. map to order
            var newLines = new List<OrderLineDto>();
            foreach (var ol in order.Lines)
            {
                // Every order line is compared by ProductId, not only the bundle lines, so a line
                // whose id equals a bundle's ProductId is expanded too.
                foreach (var (bundle, lstDetailedProducts) in bundles.Where(el => el.bundle.ProductId.HasValue && el.bundle.ProductId.Value == ol.ProductId).ToList())
                {
                    foreach (var matchedBundleProduct in lstDetailedProducts)
                    {
                        // The component's quantity in the bundle is multiplied by the ordered
                        // quantity. For example, a bundle holding 3 of a product, ordered twice,
                        // gives 6, and the line price becomes 6 times the unit price.
                        var quantity = bundle.Products.Where(el => el.ProductId.Value == matchedBundleProduct.Id).FirstOrDefault().Quantity * ol.Quantity;

                        if(String.IsNullOrEmpty(matchedBundleProduct.Sku))
                            throw new ArgumentException($"[Order {order.OrderNumber}] {matchedBundleProduct.Title.FirstOrDefault()} has an empty sku or is in a bundle of {ol.ProductName.FirstOrDefault()}.");

                        newLines.Add(new OrderLineDto() 
                        {
                            Id = Guid.NewGuid(),
                            ProductCoverUrl = matchedBundleProduct.CoverPhoto?.Url ?? "",
                            ProductId = matchedBundleProduct.Id,
                            ProductHasTaxRate = matchedBundleProduct.ChargeTax,
                            ProductTaxRate = matchedBundleProduct.TaxRate,
                            ProductName = matchedBundleProduct.Title,
                            ProductPrice = matchedBundleProduct.Price * quantity,
                            ProductSKU = matchedBundleProduct.Sku,
                            ProductWeight = matchedBundleProduct.Weight,
                            Quantity = quantity,
                        });
                    }
                }
            }
            // New lines are added only after the loop, because adding to order.Lines while it is
            // being enumerated would throw.
            foreach (var newLine in newLines)
                order.Lines.Add(newLine);

            // This filter removes the bundle lines themselves, since they have no SKU, and leaves
            // their expanded components and the ordinary lines.
            order.Lines = order.Lines.Where(el => !String.IsNullOrEmpty(el.ProductSKU)).ToList();

            return order;
        }

        public static SolveTra.ViewModels.Order ToExportOrder(this OrderDTO order, CustomerDTO customer, bool showPrice)
        {
            // Validate throws on a missing ReferenceKey before any part of the export is built.
            Validate(customer);
            var exportOrder = new SolveTra.ViewModels.Order();
            exportOrder.Header = new Header();
            exportOrder.Header.OrderNumber = order.OrderNumber;

            if (order.On.HasValue)
                exportOrder.Header.OrderDate = order.On?.ToUniversalTime().ToString("yyy-MM-ddTHH:mm:ssZ");

            exportOrder.Header.AccountName = customer.ToName();

            // int.TryParse with default settings accepts surrounding whitespace, so " 42 " passes
            // and is stored trimmed as "42". Keys beyond the int range are rejected.
            if (int.TryParse(customer.ReferenceKey, out _))
                exportOrder.Header.AccountID = customer.ReferenceKey.Trim();
            else
                throw new ArgumentException($"Customer {customer.ToName()} does not have a valid reference key\n{customer.ReferenceKey} should be a number");

            exportOrder.Header.AccountVAT = customer.BillTo?.VatNumber;
            // Without a delivery date, the current local date is used.
            exportOrder.Header.DesiredDeliveryDate = order.DeliveryDate?.ToLocalTime().ToString("yyy-MM-dd") ?? DateTime.Now.ToString("yyy-MM-dd");
            if (order.DeliveryDate.HasValue)
                exportOrder.Header.OrderDate = order.DeliveryDate?.ToUniversalTime().ToString("yyy-MM-ddTHH:mm:ssZ");
            exportOrder.Header.Comments = order.Comment;
            exportOrder.Lines = new Lines();
            exportOrder.Lines.Line = new List<Line>();

            foreach (var l in order.Lines)
            {
                // The description is read from the "NL" entry of the product name.
                var newLine = new Line() { Quantity = l.Quantity.Value, ProductID = !String.IsNullOrEmpty(l.ProductSKU) ? l.ProductSKU : "-1", ProductDescription = l.ProductName["NL"] };
                // When showPrice is false or the line has no price, Price keeps its default.
                if (showPrice)
                {
                    if (l.ProductPrice.HasValue)
                        newLine.Price = l.ProductPrice.Value;
                }

                exportOrder.Lines.Line.Add(newLine);
            }

            return exportOrder;
        }


        public static void Validate(CustomerDTO customer)
        {
            var customerName = customer.ToName();

            // When BillTo is null, ToName returns a single space. That counts as whitespace, so
            // the email is shown in the error message instead.
            if (string.IsNullOrWhiteSpace(customerName))
                customerName = customer.Email;

            if (string.IsNullOrEmpty(customer.ReferenceKey))
                throw new ArgumentException($"Customer {customerName} has no valid ReferenceKey. Please assign an internal ID in the Shop backend");
        }

        //we need a function that chooses whether we need to use the person's name or the company name as the big title
        public static string ToName(this CustomerDTO customer)
        {
            // A VAT number marks a company and selects CompanyName. Otherwise the name is built as
            // last name, space, first name.
            if (!string.IsNullOrEmpty(customer.BillTo?.VatNumber))
                return customer.BillTo?.CompanyName;
            else
                return $"{customer.BillTo?.LastName} {customer.BillTo?.FirstName}";
        }

    }
}
