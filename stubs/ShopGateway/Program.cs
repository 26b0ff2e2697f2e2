// Stand-in for the shop's API gateway and its token service, which can't be had here: it is not
// the real server. It issues random bearer tokens to the one account given by --user and --password
// (POST /connect/token, password grant) and serves the products and bundles of the JSON file given
// by --data, as they stand, to callers that send one of those tokens.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace ShopGateway
{
    public static class ShopGatewayProgram
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var data = JsonNode.Parse(File.ReadAllText(builder.Configuration["data"]));
            var user = builder.Configuration["user"];
            var password = builder.Configuration["password"];
            var tokens = new ConcurrentDictionary<string, bool>();
            var app = builder.Build();

            app.MapPost("/connect/token", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                if (form["grant_type"] != "password" || string.IsNullOrEmpty(user) || form["username"] != user || form["password"] != password)
                    return Results.Json(new { error = "invalid_grant", error_description = "The user name or password is incorrect." }, statusCode: 400);

                var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
                tokens[token] = true;
                return Results.Json(new { access_token = token, expires_in = 120, token_type = "Bearer" });
            });

            bool Authorized(HttpRequest request)
            {
                var header = request.Headers.Authorization.ToString();
                return header.StartsWith("Bearer ") && tokens.ContainsKey(header.Substring("Bearer ".Length));
            }

            JsonNode[] Find(string collection, string key, Guid id) =>
                data[collection].AsArray().Where(item => Guid.TryParse((string)item[key], out var value) && value == id).ToArray();

            app.MapGet("/api/Catalog/{id:guid}", (Guid id, HttpRequest request) =>
                !Authorized(request) ? Results.Unauthorized()
                : Find("products", "id", id).FirstOrDefault() is JsonNode product ? Results.Json(product) : Results.NotFound());

            app.MapGet("/api/BundleContains/{productId:guid}", (Guid productId, HttpRequest request) =>
                !Authorized(request) ? Results.Unauthorized()
                : Results.Json(new { items = Find("bundles", "productId", productId) }));

            return app;
        }
    }
}
