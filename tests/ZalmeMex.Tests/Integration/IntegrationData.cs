using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Integrations;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Integration
{
    /// <summary>
    /// What the integration, mail and background tests share: a server of their own (mail settings
    /// and worker settings are server-wide), the stored SMTP settings pointed at a mailbox, and an
    /// external system's HTTP calls with the JWT a sign-in gives.
    /// </summary>
    public static class IntegrationData
    {
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        public static async Task<(ApiServer Server, WmsApiClient Client)> OwnServerAsync()
        {
            var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            return (server, server.AdminClient());
        }

        public static Task UseMailboxAsync(WmsApiClient client, SmtpMailbox mailbox) =>
            client.ApiClientFactory.Create<ISettingClient>().SaveDbSettings(new List<DbSettingDto>
            {
                new DbSettingDto { Name = DbSettingEnum.MailServerName, Value = "127.0.0.1" },
                new DbSettingDto { Name = DbSettingEnum.MailServerPort, Value = mailbox.Port.ToString() },
                new DbSettingDto { Name = DbSettingEnum.MailServerSsl, Value = "false" },
                new DbSettingDto { Name = DbSettingEnum.MailAddress, Value = "wms@example.test" },
                new DbSettingDto { Name = DbSettingEnum.MailFromName, Value = "WMS" },
                new DbSettingDto { Name = DbSettingEnum.MailPassword, Value = "x" },
            });

        /// <summary>A numbering series of the given type, as a user adds one in the settings.</summary>
        public static Task<long> CreateNumberingAsync(WmsApiClient client, DocumentType type) =>
            client.ApiClientFactory.Create<IDocumentNumberClient>().Create(new DocumentNumberDto
            {
                DocumentType = type, DocumentName = Unique("I"), ActualPattern = "[Name]/[Number]", LastNumberTime = DateTime.Now,
                Parent = new DocumentNumberDto(),
            });

        /// <summary>The external system: signs in as the admin once and sends the JWT as a Bearer header.</summary>
        public static async Task<HttpClient> ExternalSystemAsync(ApiServer server)
        {
            string token = null;
            var signIn = server.Client().WithSessionAuth(ApiServer.AdminLogin, ApiServer.AdminPassword, null, t => token = t);
            await signIn.ApiClientFactory.Create<IMailTemplateClient>().List();
            var http = new HttpClient { BaseAddress = new Uri(server.Url) };
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return http;
        }

        public static Task<HttpResponseMessage> PostAsync(HttpClient http, string route, DocumentDto document) =>
            http.PostAsync(route, new StringContent(JsonConvert.SerializeObject(document), Encoding.UTF8, "application/json"));

        public static async Task<long> CreatedIdAsync(HttpResponseMessage response)
        {
            var text = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
                throw new InvalidOperationException($"{(int)response.StatusCode}: {text}");
            return long.Parse(text);
        }
    }
}
