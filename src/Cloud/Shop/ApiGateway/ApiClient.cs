namespace Cloud.Shop.ApiGateway
{
    using System = global::System;

    /// <summary>
    /// Client of the shop's API gateway. Requests go through the HttpClient it is given, so a
    /// handler under that HttpClient (such as a token handler) sees each of them.
    /// </summary>
    public class Client
    {
        private string _baseUrl;
        private System.Net.Http.HttpClient _httpClient;

        public Client(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            _baseUrl = baseUrl;
            _httpClient = httpClient;
        }

        public System.Threading.Tasks.Task<BundlePage> ApiBundleContainsGetAsync(System.Guid productId, string culture)
        {
            return GetAsync<BundlePage>("api/BundleContains/" + productId + "?culture=" + System.Uri.EscapeDataString(culture ?? ""));
        }

        public System.Threading.Tasks.Task<ProductResponse> ApiCatalogGetAsync(System.Guid id)
        {
            return GetAsync<ProductResponse>("api/Catalog/" + id);
        }

        private async System.Threading.Tasks.Task<T> GetAsync<T>(string path)
        {
            var url = _baseUrl.TrimEnd('/') + "/" + path;
            using (var response = await _httpClient.GetAsync(url).ConfigureAwait(false))
            {
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    throw new System.Net.Http.HttpRequestException($"GET {url} answered {(int)response.StatusCode}: {body}", null, response.StatusCode);

                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(body);
            }
        }
    }
}
