using System;

namespace Shop.Tools.ApiClient.Extensions
{
    /// <summary>
    /// Maps backend host names to their gateway hosts; unknown hosts pass through unchanged.
    /// </summary>
    public static class UriExtensions
    {
        /// <summary>This method should stop being used once we slowly transition to a super gateway</summary>
        public static Uri MapToGateway(this Uri uri)
        {
            switch (uri.Host)
            {
                case "shop.webstore.example":
                    // Replace works on the whole URI text, so the host string elsewhere in the
                    // path or query is rewritten too.
                    return new Uri(uri.AbsoluteUri.Replace("shop.webstore.example", "shop-gateway.webstore.example"));
                case "shop-backend.webstore.example":
                    return new Uri(uri.AbsoluteUri.Replace("shop-backend.webstore.example", "shop-backendgateway.webstore.example"));
                case "test-shop.webstore.example":
                    return new Uri(uri.AbsoluteUri.Replace("test-shop.webstore.example", "test-shop-backendgateway.webstore.example"));
                case "staging-shop.webstore.example":
                    return new Uri(uri.AbsoluteUri.Replace("staging-shop.webstore.example", "staging-shop-gateway.webstore.example"));
                case "localhost":
                    // For localhost only the port text "44326" is swapped for "7233"; the host
                    // stays the same.
                    return new Uri(uri.AbsoluteUri.Replace("44326", "7233"));
                default:
                    return uri;
            }
        }
    }
}
