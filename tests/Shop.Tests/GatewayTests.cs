/*
 * Runs the gateway from ShopGatewayProgram in-process with catalog.json and a single account, then
 * calls it over HTTP through Client and EnrichOrderWithAssociatedProducts. The test checks, in
 * order, that a request with no token gets 401 and that a wrong password or an unknown user fails
 * with the token service's error_description. With valid credentials, the bundle line is expected
 * to be dropped and the products it contains appended after the remaining lines.
 */
using Cloud.Shop.ApiGateway;
using Shop.Tools.ApiClient.Extensions;
using Shop.Tools.ApiClient.Handlers;
using ShopGateway;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace Shop.Tests
{
    public class GatewayTests
    {
        private static OrderDTO Order() => new OrderDTO
        {
            OrderNumber = "SO-2",
            Lines = new List<OrderLineDto>
            {
                new OrderLineDto { ProductId = Guid.Parse("b0000000-0000-0000-0000-000000000001"), ProductName = new Dictionary<string, string> { { "NL", "Ontbijtpakket" } }, Quantity = 3 },
                new OrderLineDto { ProductId = Guid.Parse("a0000000-0000-0000-0000-000000000004"), ProductSKU = "1004", Quantity = 1, ProductPrice = 9.95 },
                new OrderLineDto { ProductSKU = "2000", Quantity = 1, ProductPrice = 1.25 },
            },
        };

        /// <summary>
        /// The user defaults to the account the gateway accepts, and the gateway address also
        /// serves as the sts url because the same server answers /connect/token.
        /// </summary>
        private static Client Client(string gateway, string password, string user = "alice") =>
            new Client(gateway, new HttpClient(new DormefenStsTokenHandler(user, password, gateway, "Shop.Tests")));

        [Fact]
        public async Task Token_handler_is_refused_then_bundle_lines_expand_into_their_products()
        {
            // Port 0 lets the system pick a free port, and app.Urls reports the bound address only
            // after StartAsync.
            await using var app = ShopGatewayProgram.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", Path.Combine(AppContext.BaseDirectory, "catalog.json"), "--user", "alice", "--password", "secret" });
            await app.StartAsync();
            var gateway = app.Urls.First();

            // A plain HttpClient sends no Authorization header, so the gateway answers 401 and
            // GetAsync throws with that status code.
            var withoutToken = await Assert.ThrowsAsync<HttpRequestException>(() => new Client(gateway, new HttpClient()).ApiCatalogGetAsync(Guid.Empty));
            Assert.Equal(HttpStatusCode.Unauthorized, withoutToken.StatusCode);

            // Assert.ThrowsAsync matches the exact type Exception, not a subclass.
            var refused = await Assert.ThrowsAsync<Exception>(() => Client(gateway, "wrong").EnrichOrderWithAssociatedProducts(Order()));
            Assert.Equal("The user name or password is incorrect.", refused.Message);

            var order = await Client(gateway, "secret").EnrichOrderWithAssociatedProducts(Order());

            // The line without a ProductId passes through unchanged, and prices are rounded
            // because they are doubles.
            Assert.Equal(new[] { ("1004", 1.0, 9.95), ("2000", 1.0, 1.25), ("1001", 6.0, 19.5), ("1002", 3.0, 5.4) },
                order.Lines.Select(l => (l.ProductSKU, l.Quantity.Value, Math.Round(l.ProductPrice.Value, 2))));
            Assert.Equal("Sinaasappelsap", order.Lines.ElementAt(2).ProductName["NL"]);

            // The right password for another user is still refused, since the gateway accepts only
            // the --user account.
            var otherUser = await Assert.ThrowsAsync<Exception>(() => Client(gateway, "secret", "bob").EnrichOrderWithAssociatedProducts(Order()));
            Assert.Equal("The user name or password is incorrect.", otherUser.Message);
        }
    }
}
