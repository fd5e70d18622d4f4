/*
 * Builds the data the courier tests share, through the same API routes the application uses.
 * Prefix gives each test a unique marker that goes into document comments, package references and
 * address names. Tests then filter by it on a database they share. DocumentNumberAsync makes sure
 * a numbering definition exists before a document is created. CreateAsync chains Document,
 * Address, a numbering lookup and a country lookup into one stored document. SenderAsync and
 * SetDbSettingsAsync write database settings, and Text decodes base64 label files into one
 * searchable string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>Courier documents as the desk client fills them in.</summary>
    public static class CourierData
    {
        /// <summary>
        /// "CU" plus the first 8 hex digits of a new GUID, upper-cased, gives a 10-character
        /// marker. It is unique enough that list filters and StartsWith checks match only the
        /// calling test's records.
        /// </summary>
        public static string Prefix() => "CU" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        /// <summary>
        /// The numbering definition of a document type (courier documents by default); made on first
        /// use, as a user does in the settings.
        /// </summary>
        public static async Task<DocumentNumberDto> DocumentNumberAsync(WmsApiClient client, DocumentType type = DocumentType.CourierDocument, string name = "KUR")
        {
            var numbers = client.ApiClientFactory.Create<IDocumentNumberClient>();
            // The first definition of the requested type is reused, so repeated calls create at
            // most one per type as long as one already exists.
            var number = (await numbers.List(new DocumentNumberFilterDto())).FirstOrDefault(x => x.DocumentType == type);
            if (number != null)
                return number;
            // The pattern puts the name first, so a definition named "AWZ" yields numbers starting
            // with "AWZ/", as the advice test expects.
            var id = await numbers.Create(new DocumentNumberDto
            {
                DocumentType = type,
                DocumentName = name,
                ActualPattern = "[Name]/[Year]/[Number]",
                ResetYearly = true,
                LastNumberTime = DateTime.Now,
                Parent = new DocumentNumberDto(),
            });
            // The definition is read back by id, so the caller gets the stored record and not the
            // request object.
            return await numbers.Get(id);
        }

        /// <summary>The GLS account of the stand-in; another password makes the carrier refuse the login.</summary>
        public static async Task ConfigureGlsAsync(CourierFixture fixture, string password = "gls-pass")
        {
            // Every call writes the full account, so calling it again with the default password
            // restores a config that an earlier call set with a wrong one.
            var configs = fixture.Server.AdminClient().ApiClientFactory.Create<ICourierConfigClient>();
            var config = await configs.Gls();
            config.ServiceUrl = fixture.Carriers.Https + "/gls/ade";
            config.User = "gls-user";
            config.Password = password;
            config.StatusServiceUrl = fixture.Carriers.Https + "/gls/tracking";
            config.StatusUser = "gls-track";
            config.StatusPassword = "gls-track-pass";
            await configs.UpdateGls(config);
        }

        /// <summary>
        /// Country is left unset here and is filled in by CreateAsync. The Email is the address the
        /// mail test expects as recipient.
        /// </summary>
        public static ShippingAddressDto Address(string prefix) => new ShippingAddressDto
        {
            Name = prefix + " Odbiorca Sp. z o.o.",
            Street = "Kwiatowa 12",
            PostalCode = "00-950",
            City = "Warszawa",
            ContactPerson = "Jan Kowalski",
            PhoneNumber = "600100200",
            Email = "jan@example.com",
        };

        /// <summary>A courier document of the carrier with two packages (5 kg and 7.5 kg).</summary>
        public static CourierDocumentDto Document(string prefix, CourierTypeEnum type, DocumentNumberDto number) => new CourierDocumentDto
        {
            CourierType = type,
            DocumentType = CourierDocumentType.Courier,
            DocumentNumber = number,
            Comment = prefix,
            ShippingAddress = Address(prefix),
            Packages = new List<CourierPackageDto>
            {
                new CourierPackageDto { Reference = prefix + "-1", Weight = 5m, Width = 30m, Height = 20m, Length = 40m, Description = "Part 1" },
                new CourierPackageDto { Reference = prefix + "-2", Weight = 7.5m, Width = 40m, Height = 30m, Length = 60m, Description = "Part 2" },
            },
        };

        public static async Task<long> CreateAsync(WmsApiClient client, string prefix, CourierTypeEnum type, string customSettingJson = null)
        {
            // The document number is resolved before the document is built, so creation creates
            // the numbering definition if the database has none yet.
            var document = Document(prefix, type, await DocumentNumberAsync(client));
            // First throws when no country with ISO code "PL" exists, so creation stops before any
            // document is stored.
            document.ShippingAddress.Country = (await client.ApiClientFactory.Create<ICountryClient>().FindAll()).First(x => x.IsoAlfaReference == "PL");
            // Null customSettingJson is passed through unchanged, leaving the document without
            // custom settings.
            document.CustomSettingJson = customSettingJson;
            return await client.ApiClientFactory.Create<ICourierClient>().Create(document);
        }

        /// <summary>
        /// Gives database settings their values through the settings API, as the desk client's
        /// settings view does.
        /// </summary>
        public static async Task SetDbSettingsAsync(WmsApiClient client, IDictionary<DbSettingEnum, string> values)
        {
            // Each dictionary entry becomes one DbSettingDto, and all of them go to the server in
            // a single SaveDbSettings call.
            await client.ApiClientFactory.Create<ISettingClient>().SaveDbSettings(values.Select(x => new DbSettingDto { Name = x.Key, Value = x.Value }).ToList());
        }

        /// <summary>The sender's data the carriers' handlers read from the database settings.</summary>
        public static Task SenderAsync(WmsApiClient client) => SetDbSettingsAsync(client, new Dictionary<DbSettingEnum, string>
        {
            [DbSettingEnum.AddReferenceOfUps] = "True",
            [DbSettingEnum.CompanyName] = "Magazyn Nadawca Sp. z o.o.",
            [DbSettingEnum.Phone] = "221234567",
            [DbSettingEnum.Address] = "Magazynowa 1",
            [DbSettingEnum.City] = "Poznań",
            [DbSettingEnum.PostalCode] = "60-001",
            [DbSettingEnum.CompanyStreet] = "Magazynowa 1",
            [DbSettingEnum.CompanyCity] = "Poznań",
            [DbSettingEnum.CompanyPostalCode] = "60-001",
            [DbSettingEnum.DpdShippingAddressName] = "Magazyn Nadawca Sp. z o.o.",
            [DbSettingEnum.DpdShippingAddressStreet] = "Magazynowa 1",
            [DbSettingEnum.DpdShippingAddressCity] = "Poznań",
            [DbSettingEnum.DpdShippingAddressPostalCode] = "60-001",
            [DbSettingEnum.DpdShippingAddressEmail] = "wysylka@example.com",
            [DbSettingEnum.DpdShippingAddressContactPerson] = "Anna Nowak",
            [DbSettingEnum.DpdShippingAddressPhoneNumber] = "221234567",
            [DbSettingEnum.SenderName] = "Magazyn Nadawca Sp. z o.o.",
            [DbSettingEnum.SenderStreet] = "Magazynowa 1",
            [DbSettingEnum.SenderCity] = "Poznań",
            [DbSettingEnum.SenderPostCode] = "60-001",
            [DbSettingEnum.SenderPhoneNumber] = "221234567",
        });

        /// <summary>The label's text: PDF content streams and GIF comment blocks are plain Latin-1 here.</summary>
        public static string Text(CourierLabelDto label) =>
            string.Join("\n", label.LabelsBase64.Select(x => Encoding.Latin1.GetString(Convert.FromBase64String(x))));
    }
}
