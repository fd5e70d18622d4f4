// Stand-in for the e-commerce platforms' web services (Shoper, Shoplo, Magento 1 and 2, PrestaShop,
// Allegro, Baselinker): one HTTP host with an in-memory shop per platform, each under its own path,
// and an admin API through which tests put records in and read back what the program sent.
using System;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;

namespace ShopServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            var configuration = builder.Configuration;
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, configuration.GetValue("Http:Port", 48180)));

            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<ShopStore>();
            builder.Services.AddSingleton<IMagento1Port, Magento1Port>();

            var app = builder.Build();

            ((IApplicationBuilder)app).UseSoapEndpoint<IMagento1Port>("/magento1/index.php/api/v2_soap/index", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            ShoperEndpoints.Map(app);
            ShoploEndpoints.Map(app);
            Magento2Endpoints.Map(app);
            PrestaShopEndpoints.Map(app);
            AllegroEndpoints.Map(app);
            BaselinkerEndpoints.Map(app);
            MapAdmin(app);

            app.Logger.LogInformation("Shops served on http://localhost:{Port}", configuration.GetValue("Http:Port", 48180));
            app.Run();
        }

        /// <summary>
        /// POST /admin/{platform}/{collection} with a JSON object or array puts records in (a
        /// record with the id of one held replaces it); GET lists them; DELETE
        /// /admin/{platform}/{collection}/{id} removes one. GET /admin/updates[?platform=] reads the
        /// stock, status and price updates received; DELETE /admin[/{platform}] empties the shops.
        /// </summary>
        private static void MapAdmin(WebApplication app)
        {
            app.MapPost("/admin/{platform}/{collection}", async (string platform, string collection, HttpContext context, ShopStore store) =>
            {
                var node = await JsonNode.ParseAsync(context.Request.Body);
                var records = node is JsonArray array ? array.Select(x => (JsonObject)x.DeepClone()).ToList() : new[] { (JsonObject)node.DeepClone() }.ToList();
                var stored = records.Select(x => (JsonNode)store.Put(platform, collection, x).DeepClone()).ToArray();
                return Results.Text(new JsonArray(stored).ToJsonString(), "application/json");
            });
            app.MapGet("/admin/updates", (string platform, ShopStore store) => Results.Json(store.Updates(platform)));
            app.MapGet("/admin/{platform}/{collection}", (string platform, string collection, ShopStore store) =>
                Results.Text(new JsonArray(store.List(platform, collection).Select(x => x.DeepClone()).ToArray()).ToJsonString(), "application/json"));
            app.MapDelete("/admin/{platform}/{collection}/{id}", (string platform, string collection, string id, ShopStore store) =>
                store.Remove(platform, collection, id) ? Results.Ok() : Results.NotFound());
            app.MapDelete("/admin/{platform?}", (string platform, ShopStore store) =>
            {
                store.Clear(platform);
                return Results.Ok();
            });
        }
    }
}
