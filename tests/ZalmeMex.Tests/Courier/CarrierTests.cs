/*
 * Runs one end-to-end job per carrier type through the API, using carrier endpoints the shared
 * CourierFixture serves over Http and Https. Each test first saves that carrier's account config
 * through ICourierConfigClient, reading the stored config and changing only the fields it needs.
 * It then calls ShipAsync, which creates the sender settings and a two-package document. ShipAsync
 * then calls PrepareBox, Label and Status in that order and checks what comes back. RefusedAsync
 * is the failing counterpart: it expects PrepareBox to throw and the document to stay without
 * tracking numbers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// One job per carrier, each through the API against the carriers' stand-in:
    /// configure the account, register a shipment of two packages, get its label
    /// and refresh its status.
    /// </summary>
    [Collection(CourierCollection.Name)]
    public class CarrierTests
    {
        private readonly CourierFixture _fixture;
        /// <summary>
        /// All calls run as the admin user of the one server the collection shares, so carrier
        /// configs saved by one test are still there in the next test of the collection.
        /// </summary>
        private readonly WmsApiClient _client;
        private readonly ICourierConfigClient _configs;
        private readonly ICourierClient _courier;

        public CarrierTests(CourierFixture fixture)
        {
            _fixture = fixture;
            _client = fixture.Server.AdminClient();
            _configs = _client.ApiClientFactory.Create<ICourierConfigClient>();
            _courier = _client.ApiClientFactory.Create<ICourierClient>();
        }

        /// <summary>
        /// Registers a document of the carrier whose account the stand-in refuses: prepare box fails
        /// with the error returned, and the document keeps no tracking number.
        /// </summary>
        internal static async Task<TException> RefusedAsync<TException>(WmsApiClient client, CourierTypeEnum type, string customSettingJson = null) where TException : Exception
        {
            // Sender settings are written before the document is created, so PrepareBox finds them
            // when it talks to the carrier.
            await CourierData.SenderAsync(client);
            var id = await CourierData.CreateAsync(client, CourierData.Prefix(), type, customSettingJson);
            var courier = client.ApiClientFactory.Create<ICourierClient>();
            // Assert.ThrowsAsync matches the exact exception type, so a subclass of TException
            // thrown by PrepareBox fails the test.
            var error = await Assert.ThrowsAsync<TException>(() => courier.PrepareBox(id));
            // A null TrackingNumbers shows that the refused registration stored nothing on the
            // document.
            Assert.Null((await courier.Get(id)).TrackingNumbers);
            return error;
        }

        /// <summary>
        /// Registers a document of two packages, fetches its label and refreshes its status; the
        /// label names both parcel numbers the carrier gave, and each package gets the carrier's status.
        /// </summary>
        private Task<CourierDocumentDto> ShipAsync(CourierTypeEnum type, string expectedFormat = "pdf", int parcelNumbers = 2, string customSettingJson = null, bool packageStatuses = true) =>
            ShipAsync(_fixture, type, expectedFormat, parcelNumbers, customSettingJson, packageStatuses);

        /// <summary>
        /// This static form takes the fixture explicitly, so it needs no CarrierTests instance; the
        /// instance overload above only forwards _fixture.
        /// </summary>
        internal static async Task<CourierDocumentDto> ShipAsync(CourierFixture fixture, CourierTypeEnum type, string expectedFormat = "pdf", int parcelNumbers = 2, string customSettingJson = null, bool packageStatuses = true)
        {
            var client = fixture.Server.AdminClient();
            var courier = client.ApiClientFactory.Create<ICourierClient>();
            await CourierData.SenderAsync(client);
            var id = await CourierData.CreateAsync(client, CourierData.Prefix(), type, customSettingJson);

            // PrepareBox must come before Label, because a document that has not been registered
            // has no label. Label is called before Get, so the document read afterwards already
            // holds the registration's tracking numbers.
            await courier.PrepareBox(id);
            var label = await courier.Label(id);
            var document = await courier.Get(id);

            Assert.Equal(expectedFormat, label.Format);
            // TrackingNumbers is a space-separated list. Empty entries from doubled spaces are
            // dropped, and Distinct counts a repeated number once, so "N N" gives 1.
            var numbers = document.TrackingNumbers.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(parcelNumbers, numbers.Distinct().Count());
            var text = CourierData.Text(label);
            // Every distinct number, taken as plain text, must occur somewhere in the decoded
            // label files.
            Assert.All(numbers, number => Assert.Contains(number, text));

            // Status updates the stored document, so it is read again before Statuses is checked.
            await courier.Status(id);
            document = await courier.Get(id);
            Assert.False(string.IsNullOrWhiteSpace(document.Statuses));
            var packages = await courier.Packages(id);
            // The count is 2 because CourierData.Document always builds two packages.
            Assert.Equal(2, packages.Count);
            // When packageStatuses is false, only the document-level status is required, not one
            // per package.
            if (packageStatuses)
                Assert.All(packages, package => Assert.False(string.IsNullOrEmpty(package.Status)));
            return document;
        }

        [Fact]
        public async Task Gls_account_shipment_label_and_status()
        {
            // A fresh config sends the tracking login over https only.
            Assert.StartsWith("https://", new GlsConfigDto().StatusServiceUrl);
            await CourierData.ConfigureGlsAsync(_fixture);
            // The saved ServiceUrl must equal the Https base plus "/gls/ade", the value
            // ConfigureGlsAsync writes.
            Assert.Equal(_fixture.Carriers.Https + "/gls/ade", (await _configs.Gls()).ServiceUrl);

            var document = await ShipAsync(CourierTypeEnum.Gls);

            // GlsId is filled only by a successful registration of a Gls document.
            Assert.NotNull(document.GlsId);
        }
            [Fact]
        public async Task Dpd_account_shipment_label_and_status()
        {
            var carriers = _fixture.Carriers;
            // The current config is loaded and only the listed fields are changed, so other saved
            // settings keep their values when UpdateDpd writes it back.
            var config = await _configs.Dpd();
            config.ServiceUrl = carriers.Http + "/dpd/DPDPackageObjServicesService/DPDPackageObjServices";
            config.StatusServiceUrl = carriers.Http + "/dpd/DPDInfoServicesObjEventsService/DPDInfoServicesObjEvents";
            config.User = "dpd-user";
            config.Password = "dpd-pass";
            config.MasterFid = 1495;
            config.Fid = 1495;
            config.LabelType = "A4";
            await _configs.UpdateDpd(config);

            var document = await ShipAsync(CourierTypeEnum.Dpd);

            Assert.NotNull(document.DpdId);
        }

        [Fact]
        public async Task Ups_account_shipment_label_and_status()
        {
            var carriers = _fixture.Carriers;
            var config = await _configs.Ups();
            config.JsonShipUrl = carriers.Http + "/ups/json/Ship";
            config.JsonRecoveryUrl = carriers.Http + "/ups/rest/LBRecovery";
            config.JsonTrackUrl = carriers.Http + "/ups/json/Track";
            config.User = "ups-user";
            config.Password = "ups-pass";
            config.LicenseNumber = "ups-licence";
            config.ShipperNumber = "A1B2C3";
            await _configs.UpdateUps(config);

            // This carrier's label is expected as "gif" instead of the default "pdf".
            var document = await ShipAsync(CourierTypeEnum.Ups, "gif");

            Assert.False(string.IsNullOrEmpty(document.UpsId));
        }

        [Fact]
        public async Task Dhl_account_shipment_label_and_status()
        {
            var carriers = _fixture.Carriers;
            var config = await _configs.Dhl();
            config.ServiceUrl = carriers.Https + "/dhl/webapi2";
            config.Username = "dhl-user";
            config.Password = "dhl-pass";
            config.SapNumber = 123456;
            config.Content = "Części";
            // DefaultDocumentConfig of the config just saved is serialized and passed as the
            // document's CustomSettingJson, so the document carries the account's default document
            // settings.
            await _configs.UpdateDhl(config);

            // A DHL24 shipment of several pieces has one shipment number, and its status is the document's.
            await ShipAsync(CourierTypeEnum.Dhl, parcelNumbers: 1, customSettingJson: JsonConvert.SerializeObject(config.DefaultDocumentConfig), packageStatuses: false);
        }

        [Fact]
        public async Task Inpost_account_shipment_label_and_status()
        {
            var carriers = _fixture.Carriers;
            var config = await _configs.InPost();
            config.AddressApi = carriers.Http + "/inpost";
            config.Token = "inpost-token";
            config.OrganizationId = 1001;
            await _configs.UpdateInPost(config);

            // An InPost shipment of several parcels has one tracking number.
            var document = await ShipAsync(CourierTypeEnum.Inpost, parcelNumbers: 1);

            Assert.False(string.IsNullOrEmpty(document.InPostId));

            // The token is changed only after the successful shipment. RefusedAsync then creates a
            // new document, and the carrier's error text has to reach the caller inside the
            // WmsException message.
            config.Token = "wrong";
            await _configs.UpdateInPost(config);
            Assert.Contains("Token is missing or invalid.", (await RefusedAsync<WmsException>(_client, CourierTypeEnum.Inpost)).Message);
        }
    
        [Fact]
        public async Task Gel_account_shipment_label_and_status()
        {
            var config = await _configs.Gel();
            config.BaseUrl = _fixture.Carriers.Http + "/gel/api/import";
            config.Depot = "gel-depot";
            config.Knr = "4711";
            config.ApiKey = "gel-key";
            // The same base URL, depot and customer number are used as in the refusal test below,
            // so only the ApiKey differs between success and failure.
            await _configs.UpdateGel(config);

            // A GEL shipment of several parcels has one shipment number.
            await ShipAsync(CourierTypeEnum.Gel, parcelNumbers: 1);
        }

        [Fact]
        public async Task Gel_refuses_a_wrong_key_and_nothing_is_registered()
        {
            var config = await _configs.Gel();
            config.BaseUrl = _fixture.Carriers.Http + "/gel/api/import";
            config.Depot = "gel-depot";
            config.Knr = "4711";
            config.ApiKey = "wrong";
            await _configs.UpdateGel(config);
            await CourierData.SenderAsync(_client);
            var id = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.Gel);

            // These are the same checks RefusedAsync makes, written inline against this instance's
            // clients.
            await Assert.ThrowsAsync<WmsException>(() => _courier.PrepareBox(id));
            Assert.Null((await _courier.Get(id)).TrackingNumbers);
        }
    }
}
