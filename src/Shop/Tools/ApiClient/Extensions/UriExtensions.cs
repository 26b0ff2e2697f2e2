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
                    // Only the host is swapped; the path and query stay as they are.
                    return new UriBuilder(uri) { Host = "shop-gateway.webstore.example" }.Uri;
                case "shop-backend.webstore.example":
                    return new UriBuilder(uri) { Host = "shop-backendgateway.webstore.example" }.Uri;
                case "test-shop.webstore.example":
                    return new UriBuilder(uri) { Host = "test-shop-backendgateway.webstore.example" }.Uri;
                case "staging-shop.webstore.example":
                    return new UriBuilder(uri) { Host = "staging-shop-gateway.webstore.example" }.Uri;
                case "localhost":
                    // For localhost only port 44326 is swapped for 7233; the host, path and query
                    // stay the same.
                    return uri.Port == 44326 ? new UriBuilder(uri) { Port = 7233 }.Uri : uri;
                default:
                    return uri;
            }
        }
    }
}
