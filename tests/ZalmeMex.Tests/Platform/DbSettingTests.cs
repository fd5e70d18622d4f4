using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Settings;
using ZalmeMex.Tests.Courier;

namespace ZalmeMex.Tests.Platform
{
    /// <summary>
    /// The database settings a new user's jobs read are made by the first-run setup, so the settings
    /// API saves them as the desk's settings dialogs do (they edit only the rows they get), with no SQL.
    /// </summary>
    [Collection(CourierCollection.Name)]
    public class DbSettingTests
    {
        private readonly CourierFixture _fixture;

        public DbSettingTests(CourierFixture fixture)
        {
            _fixture = fixture;
        }

        private static readonly Dictionary<DbSettingEnum, string> Sender = new Dictionary<DbSettingEnum, string>
        {
            [DbSettingEnum.CourierSenderName] = "Anna Nowak",
            [DbSettingEnum.CourierSenderCompanyName] = "Magazyn Nadawca Sp. z o.o.",
            [DbSettingEnum.CourierSenderAddress] = "Magazynowa 1",
            [DbSettingEnum.CourierSenderPostalCode] = "60-001",
            [DbSettingEnum.CourierSenderCity] = "Poznań",
            [DbSettingEnum.CompanyName] = "Magazyn Nadawca Sp. z o.o.",
            [DbSettingEnum.CompanyStreet] = "Magazynowa 1",
            [DbSettingEnum.CompanyPostalCode] = "60-001",
            [DbSettingEnum.CompanyCity] = "Poznań",
        };

        /// <summary>Gets all rows, changes the given ones and sends all back, as the dialogs do.</summary>
        private static async Task SaveAsTheDialogAsync(ISettingClient settings)
        {
            var all = await settings.DbSettings();
            foreach (var setting in all.Where(x => Sender.ContainsKey(x.Name)))
                setting.Value = Sender[setting.Name];
            await settings.SaveDbSettings(all);
        }

        [Fact]
        public async Task On_a_fresh_server_the_sender_data_is_saved_through_the_settings_api()
        {
            using var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var settings = server.AdminClient().ApiClientFactory.Create<ISettingClient>();

            await SaveAsTheDialogAsync(settings);

            var saved = (await settings.DbSettings()).ToDictionary(x => x.Name, x => x.Value);
            Assert.All(Sender, x => Assert.Equal(x.Value, Assert.Contains(x.Key, saved)));
        }

        [Fact]
        public async Task A_carrier_gets_the_sender_data_saved_through_the_settings_api()
        {
            var client = _fixture.Server.AdminClient();
            var courier = client.ApiClientFactory.Create<ICourierClient>();
            var configs = client.ApiClientFactory.Create<ICourierConfigClient>();
            var config = await configs.Gel();
            config.BaseUrl = _fixture.Carriers.Http + "/gel/api/import";
            config.Depot = "gel-depot";
            config.Knr = "4711";
            config.ApiKey = "gel-key";
            await configs.UpdateGel(config);
            await SaveAsTheDialogAsync(client.ApiClientFactory.Create<ISettingClient>());
            var id = await CourierData.CreateAsync(client, CourierData.Prefix(), CourierTypeEnum.Gel);

            // The stand-in refuses a shipment without the sender's name, street, town and code.
            await courier.PrepareBox(id);

            Assert.NotNull((await courier.Get(id)).TrackingNumbers);
        }
    }
}
