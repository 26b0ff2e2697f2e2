/*
 * Checks that MapToGateway replaces the host and port of known shop addresses with those of their
 * gateway while keeping scheme and path. An unknown address is returned unchanged.
 */
using Shop.Tools.ApiClient.Extensions;
using System;
using Xunit;

namespace Shop.Tests
{
    public class UriExtensionsTests
    {
        [Theory]
        [InlineData("https://shop.webstore.example/api/orders", "https://shop-gateway.webstore.example/api/orders")]
        [InlineData("http://localhost:44326/api/orders", "http://localhost:7233/api/orders")]
        [InlineData("https://unknown.example/api/orders", "https://unknown.example/api/orders")]
        public void MapToGateway_maps_known_hosts_and_passes_unknown_ones(string url, string expected)
        {
            Assert.Equal(new Uri(expected), new Uri(url).MapToGateway());
        }
    }
}
