/*
 * Exercises the carrier's integration through the admin API. ConfigureAsync saves the account with
 * a freshly made client certificate and writes the sender address as database settings; the tests
 * then ship, refresh a status or expect a refusal. One theory repoints the carrier address to a
 * local HttpListener that answers a single request with a SOAP status notification built from its
 * data, to check what the document keeps when no status has a condition code.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// Torritor through the API against the carriers' stand-in.
    /// </summary>
    [Collection(CourierCollection.Name)]
    public class TorritorTests
    {
        private readonly CourierFixture _fixture;
        private readonly WmsApiClient _client;
        private readonly ICourierConfigClient _configs;

        public TorritorTests(CourierFixture fixture)
        {
            _fixture = fixture;
            _client = fixture.Server.AdminClient();
            _configs = _client.ApiClientFactory.Create<ICourierConfigClient>();
        }

        /// <summary>
        /// The stand-in's account with the customer's client certificate (a PKCS#12 file and its
        /// password, as the settings view loads it) and the pickup address the carrier knows.
        /// </summary>
        private async Task ConfigureAsync(string password = "torritor-pass")
        {
            var config = await _configs.Torritor();
            config.AddressApi = _fixture.Carriers.Https + "/torritor/CDM/tmsIntegrationService";
            config.Username = "torritor-user";
            config.Password = password;
            // A new 2048-bit RSA key and a self-signed certificate valid from a day ago to a year
            // ahead, so it is already valid when used; only the exported PFX bytes outlive the
            // using blocks.
            using (var key = RSA.Create(2048))
            using (var certificate = new CertificateRequest("CN=torritor-user", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
                config.Certificate = certificate.Export(X509ContentType.Pfx, "cert-pass");
            // Must equal the password given to Export, or the stored PFX cannot be opened with it.
            config.CertificatePassword = "cert-pass";
            config.PickupAddressReference = "MAGAZYN-POZNAN";
            config.DescriptionGoods = "Części";
            await _configs.UpdateTorritor(config);
            // The sender address is kept in database settings, apart from the carrier config, so
            // it is written after UpdateTorritor.
            await CourierData.SetDbSettingsAsync(_client, new Dictionary<DbSettingEnum, string>
            {
                [DbSettingEnum.TorritorSenderName] = "Magazyn Nadawca Sp. z o.o.",
                [DbSettingEnum.TorritorSenderStreet] = "Magazynowa 1",
                [DbSettingEnum.TorritorSenderPostalCode] = "60001",
                [DbSettingEnum.TorritorSenderCity] = "Poznań",
                [DbSettingEnum.TorritorSenderFirstName] = "Anna Nowak",
                [DbSettingEnum.TorritorSenderEmail] = "wysylka@example.com",
                [DbSettingEnum.TorritorSenderPhoneNumber] = "221234567",
            });
        }

        [Fact]
        public async Task Torritor_account_shipment_label_and_status()
        {
            await ConfigureAsync();
            Assert.Equal("torritor-user", (await _configs.Torritor()).Username);

            // A transport instruction of two logistic units has one shipment number, and its latest status is the document's.
            var document = await CarrierTests.ShipAsync(_fixture, CourierTypeEnum.Torritor, parcelNumbers: 1, packageStatuses: false);

            Assert.Equal("REGISTERED", document.Statuses);
        }

        /// <summary>
        /// The carrier answers a shipment with no status yet, or whose newest status has no
        /// condition code: the refresh succeeds and the document shows no status.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("<transportStatus><transportStatusConditionCode>REGISTERED</transportStatusConditionCode><transportStatusDateTime>2024-01-01T10:00:00</transportStatusDateTime></transportStatus><transportStatus><transportStatusDateTime>2024-01-02T10:00:00</transportStatusDateTime></transportStatus>")]
        public async Task Torritor_status_without_a_condition_code_leaves_the_document_without_status(string statuses)
        {
            await ConfigureAsync();
            // A listener on a port of its own, apart from the fixture's Carriers host, so only
            // this test gets the crafted answer.
            var port = PostgresCluster.FreePort();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // Answers exactly one request, whatever its path or body, with the theory's statuses
            // inside a transport status notification, then the task ends; for the empty case the
            // shipment element is left empty.
            _ = Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                var answer = Encoding.UTF8.GetBytes("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body><transportStatusNotification><transportStatusNotificationShipment>" + statuses + "</transportStatusNotificationShipment></transportStatusNotification></soapenv:Body></soapenv:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                await context.Response.OutputStream.WriteAsync(answer);
                context.Response.Close();
            });
            // Re-read after ConfigureAsync and repointed to plain HTTP on the listener; the login
            // and certificate saved there stay as they were.
            var config = await _configs.Torritor();
            config.AddressApi = $"http://127.0.0.1:{port}/torritor/CDM/tmsIntegrationService";
            await _configs.UpdateTorritor(config);
            var courier = _client.ApiClientFactory.Create<ICourierClient>();
            // The document is created through CourierData, not shipped; the refresh below is the
            // call meant to reach the listener.
            var id = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.Torritor);

            // For both answers the refresh must finish without throwing.
            await courier.Status(id);

            // Null and empty both pass, since either means the document shows no status.
            Assert.True(string.IsNullOrEmpty((await courier.Get(id)).Statuses));
        }

        [Fact]
        public async Task Torritor_refuses_a_wrong_password_and_nothing_is_registered()
        {
            await ConfigureAsync("wrong");
            // The refusal is expected as WmsException, with the carrier's answer in its message.
            var error = await CarrierTests.RefusedAsync<WmsException>(_client, CourierTypeEnum.Torritor);
            Assert.Contains("could not be authenticated", error.Message);
            // The carrier's answer is shown without the request that carried the password.
            Assert.DoesNotContain("Password", error.Message);
        }
    }
}
