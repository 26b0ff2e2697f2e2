/*
 * Adds an OAuth bearer token to outgoing HTTP requests, fetching it from an STS token endpoint
 * with the password grant. SendAsync decides whether a token is needed and calls GetStsToken.
 * GetStsToken reuses the stored token for two minutes after its last successful fetch; otherwise
 * it posts the stored credentials. The token and the fetch time are instance state shared by both
 * methods, so one handler serves one set of credentials.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Shop.Tools.ApiClient.Handlers
{
    public class DormefenStsTokenHandler : HttpClientHandler
    {
        /// <summary>
        /// Kept per handler instance, so a token is only reused for the user name it was fetched for.
        /// </summary>
        private TokenResponse token;
        /// <summary>
        /// UTC time of the last successful token fetch. It stays null until the first fetch
        /// succeeds and is set only after a success status.
        /// </summary>
        private DateTime? LastRequestedToken;

        private Guid CorrelationId { get; set; }
        private string UserName { get; set; }
        private string Password { get; set; }
        private string StsUrl { get; set; }
        private string ServiceName { get; set; }

        public DormefenStsTokenHandler(string username, string password, string stsUrl, string serviceName)
        {
            UserName = username;
            Password = password;
            StsUrl = stsUrl;
            ServiceName = serviceName;
            CorrelationId = Guid.NewGuid();
        }

        /// <summary>
        /// A token is fetched when none is held or when the request carries no Authorization
        /// header, so once a token exists, a request with its own header is sent unchanged.
        /// </summary>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            HttpClient client = new HttpClient();

            if (token == null || !request.Headers.Contains("Authorization"))
            {
                System.Net.Http.Headers.ProductInfoHeaderValue userAgent = new System.Net.Http.Headers.ProductInfoHeaderValue("Shop.Tools.ApiClient", "1.0");
                client.DefaultRequestHeaders.UserAgent.Add(userAgent);
                token = await GetStsToken(UserName, Password, StsUrl);

                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token.access_token);
            }

            try
            {
                return await base.SendAsync(request, cancellationToken);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private async Task<TokenResponse> GetStsToken(string userName, string password, string stsUrl)
        {
            if (LastRequestedToken.HasValue)
            {
                // The comparison is strict: a token fetched at time t is reused for a call at t
                // plus 119 seconds but refetched at t plus 120 seconds, whatever expires_in says.
                if (LastRequestedToken.Value.AddMinutes(2) > DateTime.UtcNow && token != null)
                {
                    return token;
                }
            }

            // The path is absolute, so it replaces any path in stsUrl and the endpoint always sits
            // at the host root.
            Uri authenticationUrl = new Uri(new Uri(stsUrl), "/connect/token");

            var requestData = new System.Collections.Generic.Dictionary<string, string>();
            // client_id and scope are fixed here; only username and password come from the
            // constructor.
            requestData.Add("client_id", "commerce_framework_management_spa");
            requestData.Add("grant_type", "password");
            requestData.Add("username", userName);
            requestData.Add("password", password);
            requestData.Add("scope", "openid email profile roles tenant");

            HttpClient httpClient = new HttpClient();
            var stsTokenRequestMessage = new FormUrlEncodedContent(requestData);
            var getTokenResponse = await httpClient.PostAsync(authenticationUrl, stsTokenRequestMessage);
            if (!getTokenResponse.IsSuccessStatusCode)
            {
                // On failure the body is expected to be an OAuth error object; an empty body leaves
                // error null, and the status's reason phrase is thrown instead.
                var error = JsonConvert.DeserializeObject<TokenErrorResponse>(await getTokenResponse.Content.ReadAsStringAsync());
                throw new Exception(error?.error_description ?? getTokenResponse.ReasonPhrase);
            }

            LastRequestedToken = DateTime.UtcNow;
            return JsonConvert.DeserializeObject<TokenResponse>(await getTokenResponse.Content.ReadAsStringAsync());
        }

        internal class TokenErrorResponse
        {
            public string error { get; set; }
            public string error_description { get; set; }
        }

        internal class TokenResponse
        {
            public string access_token { get; set; }
            public int expires_in { get; set; }
            public string token_type { get; set; }
        }
    }
}
