/*
 * Tests courier document behaviour through the API, with Gls as the carrier wherever a carrier is
 * reached. It covers create, list, edit and delete, numbering rules, package rules, conversion of
 * an advice, and the blocked, unregistered and no-carrier cases. It also covers tracking URLs and
 * statuses, mailing tracking numbers to a local SMTP receiver, import of a semicolon-separated
 * carrier record, and the claim and info dictionaries. ICourierDictionaryRoutes adds the write
 * routes for those dictionaries and is created from the same ApiClientFactory, so it shares the
 * admin client. Each test scopes its records with CourierData.Prefix, because the database is
 * shared by the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Refit;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// The write routes of the claim and info dictionaries; the program's client
    /// declares only their lists, so the tests declare the rest on the same factory.
    /// </summary>
    public interface ICourierDictionaryRoutes
    {
        /// <summary>
        /// These are Refit declarations: the path is resolved against the factory client's base
        /// address, {id} comes from the method argument, and the [Body] parameter is sent as the
        /// request body.
        /// </summary>
        [Post("/courier-claims")]
        Task<long> CreateClaim([Body] CourierDocumentClaimDto dto);

        [Put("/courier-claims/{id}")]
        Task UpdateClaim(long id, [Body] CourierDocumentClaimDto dto);

        [Delete("/courier-claims/{id}")]
        Task DeleteClaim(long id);

        [Post("/courier-info")]
        Task<long> CreateInfo([Body] CourierDocumentInfoDto dto);

        [Put("/courier-info/{id}")]
        Task UpdateInfo(long id, [Body] CourierDocumentInfoDto dto);

        [Delete("/courier-info/{id}")]
        Task DeleteInfo(long id);
    }

    /// <summary>Courier documents through the API, GLS of the stand-in as their carrier.</summary>
    [Collection(CourierCollection.Name)]
    public class CourierDocumentTests
    {
        private readonly CourierFixture _fixture;
        private readonly WmsApiClient _client;
        /// <summary>
        /// _courier is created once per test-class instance and used for every document call; other
        /// typed clients are created on the spot from the same factory.
        /// </summary>
        private readonly ICourierClient _courier;

        public CourierDocumentTests(CourierFixture fixture)
        {
            _fixture = fixture;
            _client = fixture.Server.AdminClient();
            _courier = _client.ApiClientFactory.Create<ICourierClient>();
        }

        [Fact]
        public async Task Documents_are_created_listed_edited_and_removed()
        {
            var prefix = CourierData.Prefix();
            var number = await CourierData.DocumentNumberAsync(_client);
            var first = CourierData.Document(prefix, CourierTypeEnum.Gls, number);
            first.Number = prefix + "/1";
            var second = CourierData.Document(prefix, CourierTypeEnum.Dpd, number);
            second.Number = prefix + "/2";
            var firstId = await _courier.Create(first);
            var secondId = await _courier.Create(second);

            // NumberFilterProcessed is set to the prefix, so the list holds only this test's
            // documents even when other tests' documents are present.
            var list = await _courier.List(new CourierDocumentFilterDto { NumberFilterProcessed = prefix });
            // Numbers are sorted before comparing, so the test does not depend on the list's
            // order.
            Assert.Equal(new[] { prefix + "/1", prefix + "/2" }, list.Items.Select(x => x.Number).OrderBy(x => x));
            var document = await _courier.Get(firstId);
            Assert.Equal(first.ShippingAddress.Name, document.ShippingAddress.Name);
            // AvgWeight is the mean of the two package weights: (5 + 7.5) / 2 = 6.25.
            Assert.Equal(6.25m, document.AvgWeight);

            document.Comment = prefix + " changed";
            // Packages are loaded separately and set on the document before Update. The check
            // below then confirms that both references survive the update.
            document.Packages = await _courier.Packages(firstId);
            await _courier.Update(firstId, document);
            Assert.Equal(prefix + " changed", (await _courier.Get(firstId)).Comment);
            var packages = await _courier.Packages(firstId);
            Assert.Equal(new[] { prefix + "-1", prefix + "-2" }, packages.Select(x => x.Reference).OrderBy(x => x));

            await _courier.Delete(secondId);
            list = await _courier.List(new CourierDocumentFilterDto { NumberFilterProcessed = prefix });
            // Deleting the second document leaves exactly one match for the prefix, and it must be
            // the first document.
            Assert.Equal(firstId, Assert.Single(list.Items).Id);
        }

        [Fact]
        public async Task A_number_already_taken_is_refused()
        {
            var prefix = CourierData.Prefix();
            var number = await CourierData.DocumentNumberAsync(_client);
            var document = CourierData.Document(prefix, CourierTypeEnum.Gls, number);
            document.Number = prefix + "/1";
            await _courier.Create(document);

            // The same DTO carries the same Number, so the second Create has to be refused because
            // that number is already taken.
            await Assert.ThrowsAsync<WmsException>(() => _courier.Create(document));
        }

        [Fact]
        public async Task A_courier_document_needs_packages_of_some_weight()
        {
            var prefix = CourierData.Prefix();
            var number = await CourierData.DocumentNumberAsync(_client);
            var empty = CourierData.Document(prefix, CourierTypeEnum.Gls, number);
            // The first document has no packages at all, and the second has a package weighing
            // zero; each must be refused on its own.
            empty.Packages.Clear();
            var weightless = CourierData.Document(prefix, CourierTypeEnum.Gls, number);
            weightless.Packages.First().Weight = 0;

            await Assert.ThrowsAsync<WmsException>(() => _courier.Create(empty));
            await Assert.ThrowsAsync<WmsException>(() => _courier.Create(weightless));
        }

        [Fact]
        public async Task An_advice_becomes_a_shipping_document_once()
        {
            var prefix = CourierData.Prefix();
            // The ShippingAdvice numbering named "AWZ" is created first, because conversion
            // numbers the converted document from it, as the StartsWith check below shows.
            await CourierData.DocumentNumberAsync(_client, DocumentType.ShippingAdvice, "AWZ");
            var advice = CourierData.Document(prefix, CourierTypeEnum.Gls, await CourierData.DocumentNumberAsync(_client));
            advice.DocumentType = CourierDocumentType.Advice;
            // An advice is stored with no packages, although a courier document without packages
            // is refused.
            advice.Packages.Clear();
            var id = await _courier.Create(advice);
            var stored = await _courier.Get(id);
            stored.Comment = prefix + " called";
            await _courier.Update(id, stored);

            await _courier.ConvertAdvice(id);

            var document = await _courier.Get(id);
            Assert.Equal(CourierDocumentType.Shipping, document.DocumentType);
            Assert.StartsWith("AWZ/", document.Number);
            // A second conversion of the same id is refused, so an advice converts only once.
            await Assert.ThrowsAsync<WmsException>(() => _courier.ConvertAdvice(id));
        }

        [Fact]
        public async Task A_blocked_document_is_neither_registered_nor_labelled()
        {
            await CourierData.ConfigureGlsAsync(_fixture);
            var prefix = CourierData.Prefix();
            var id = await CourierData.CreateAsync(_client, prefix, CourierTypeEnum.Gls);
            var document = await _courier.Get(id);
            document.Blocked = true;
            // Packages are set on the document before Update, as in the edit test, so blocking the
            // document keeps its two packages.
            document.Packages = await _courier.Packages(id);
            await _courier.Update(id, document);

            await Assert.ThrowsAsync<WmsException>(() => _courier.PrepareBox(id));
            await Assert.ThrowsAsync<WmsException>(() => _courier.Label(id));
            // A null GlsId shows that the refused PrepareBox did not register anything with the
            // carrier.
            Assert.Null((await _courier.Get(id)).GlsId);
        }

        [Fact]
        public async Task Without_a_carrier_or_before_registration_there_is_no_label()
        {
            await CourierData.ConfigureGlsAsync(_fixture);
            // A document with CourierTypeEnum.None has no carrier to register with. The Gls
            // document is never passed to PrepareBox, so it has nothing to label.
            var noCarrier = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.None);
            var notRegistered = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.Gls);

            await Assert.ThrowsAsync<WmsException>(() => _courier.PrepareBox(noCarrier));
            await Assert.ThrowsAsync<WmsException>(() => _courier.Label(notRegistered));
        }

        [Fact]
        public async Task Wrong_credentials_are_refused_by_the_carrier()
        {
            // The wrong password is written into the shared Gls config. The finally block puts the
            // default back, even when an assertion fails, so later tests in the collection see
            // working credentials.
            await CourierData.ConfigureGlsAsync(_fixture, password: "wrong");
            try
            {
                var id = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.Gls);

                await Assert.ThrowsAsync<WmsException>(() => _courier.PrepareBox(id));
                Assert.Null((await _courier.Get(id)).GlsId);
            }
            finally
            {
                await CourierData.ConfigureGlsAsync(_fixture);
            }
        }

        [Fact]
        public async Task Tracking_links_and_statuses_follow_the_carrier()
        {
            await CourierData.ConfigureGlsAsync(_fixture);
            var id = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.Gls);
            await _courier.PrepareBox(id);
            await _courier.Label(id);
            // This split has no RemoveEmptyEntries, so it relies on single spaces between numbers.
            var numbers = (await _courier.Get(id)).TrackingNumbers.Split(' ');
            var trackingUrl = (await _client.ApiClientFactory.Create<ICourierConfigClient>().Gls()).TrackingUrl;

            var urls = await _courier.TrackingUrl(id);

            // Each URL is the configured TrackingUrl followed by one tracking number, and both
            // sides are sorted so order does not matter.
            Assert.Equal(numbers.Select(x => trackingUrl + x).OrderBy(x => x), urls.OrderBy(x => x));
            await _courier.Status(id);
            var firstStatus = (await _courier.Get(id)).Statuses;
            await _courier.Status(id);
            // Two Status calls in a row are expected to give different Statuses, which shows each
            // call stores the carrier's latest answer.
            Assert.NotEqual(firstStatus, (await _courier.Get(id)).Statuses);
            foreach (var number in numbers)
                await _fixture.Carriers.SetStatusAsync("Gls", number, "Przesyłka doręczona");
            await _courier.Status(id);
            Assert.Equal("Przesyłka doręczona", (await _courier.Get(id)).Statuses);
            Assert.All(await _courier.Packages(id), x => Assert.Equal("Przesyłka doręczona", x.Status));
        }

        [Fact]
        public async Task The_tracking_numbers_are_mailed_to_the_shipping_address()
        {
            // The receiver is disposed at the end of the test. Its Port is written into the mail
            // settings below, so the server delivers the mail to it.
            using var smtp = new MailReceiver();
            await CourierData.ConfigureGlsAsync(_fixture);
            // The template's bracketed placeholders are replaced at send time; the DoesNotContain
            // check below fails if any "[TRACKING-NUMBER" placeholder is left.
            var templateId = await _client.ApiClientFactory.Create<IMailTemplateClient>().Create(new MailTemplateDto
            {
                Name = CourierData.Prefix(),
                Subject = "Twoja przesyłka",
                Template = "Kurier [COURIER-NAME]: [TRACKING-NUMBER-URL] numery [TRACKING-NUMBER]",
            });
            // The template id and the SMTP settings must be saved before sending, because the send
            // uses these database settings.
            await CourierData.SetDbSettingsAsync(_client, new Dictionary<DbSettingEnum, string>
            {
                [DbSettingEnum.CourierTrackingNumberMailTemplateId] = templateId.ToString(),
                [DbSettingEnum.MailServerName] = "127.0.0.1",
                [DbSettingEnum.MailServerPort] = smtp.Port.ToString(),
                [DbSettingEnum.MailServerSsl] = "False",
                [DbSettingEnum.MailAddress] = "magazyn@example.com",
                [DbSettingEnum.MailFromName] = "Magazyn",
                [DbSettingEnum.MailPassword] = "",
            });
            var id = await CourierData.CreateAsync(_client, CourierData.Prefix(), CourierTypeEnum.Gls);
            await _courier.PrepareBox(id);
            await _courier.Label(id);
            var numbers = (await _courier.Get(id)).TrackingNumbers.Split(' ');
            var mail = _client.ApiClientFactory.Create<IMailMessageClient>();

            await mail.SendCourierTrackingNumber(id);

            var message = Assert.Single(smtp.Messages);
            Assert.Contains("jan@example.com", message.To);
            // The raw data is quoted-printable: "=\r\n" soft line breaks are joined, and "=3D" is
            // turned back into "=". This is needed because the URL's "match=" would otherwise
            // appear as "match=3D" or be split across lines.
            var body = message.Data.Replace("=\r\n", "").Replace("=3D", "=");
            Assert.All(numbers, number => Assert.Contains("sledzenie-paczek?match=" + number, body));
            Assert.DoesNotContain("[TRACKING-NUMBER", body);
            Assert.True((await _courier.Get(id)).MailSent);
        }

        [Fact]
        public async Task A_shipping_address_without_e_mail_gets_no_mail()
        {
            var prefix = CourierData.Prefix();
            var document = CourierData.Document(prefix, CourierTypeEnum.Gls, await CourierData.DocumentNumberAsync(_client));
            document.ShippingAddress.Email = null;
            var id = await _courier.Create(document);

            // Without an e-mail on the shipping address the send is refused, and MailSent stays
            // false.
            await Assert.ThrowsAsync<WmsException>(() => _client.ApiClientFactory.Create<IMailMessageClient>().SendCourierTrackingNumber(id));
            Assert.False((await _courier.Get(id)).MailSent);
        }

        [Fact]
        public async Task A_carrier_record_becomes_one_document_per_package()
        {
            // A record as the carrier's export writes it: dates and decimals in the local form.
            var prefix = CourierData.Prefix();
            await CourierData.DocumentNumberAsync(_client, DocumentType.CourierDocuments, "IMP");
            // The record has 40 fields joined by ";", and all unused fields are empty strings, so
            // the field positions are fixed.
            var fields = new string[40];
            for (var i = 0; i < fields.Length; i++)
                fields[i] = string.Empty;
            // The date is written day.month.year, as the carrier's export writes it, and
            // PlannedDeliveryDate must come back as that same day.
            fields[8] = "24.12.2030";
            fields[9] = prefix;
            fields[10] = "Empfänger GmbH";
            fields[12] = "Hauptstraße 5";
            fields[13] = "D";
            fields[14] = "10115";
            fields[15] = "Berlin";
            fields[34] = "+4930123456";
            // Packages are pipe-separated groups of five values, here "A|2,5|120|40|30" and
            // "B|4|60|50|40". The comma decimal "2,5" must parse as 2.5, and the first document's
            // AvgLength must come back as 1.2 from the value 120.
            fields[36] = "A|2,5|120|40|30|B|4|60|50|40";
            fields[39] = "empfang@example.com";

            var documents = await _courier.ImportCsv(string.Join(";", fields));

            // One document is created per package, each numbered as the record's number, then "#",
            // the package's index, "#" and the package count: prefix#1#2 and prefix#2#2.
            Assert.Equal(new[] { prefix + "#1#2", prefix + "#2#2" }, documents.Select(x => x.Number));
            Assert.Equal(new[] { 2.5m, 4m }, documents.Select(x => x.AvgWeight));
            Assert.Equal(1.2m, documents[0].AvgLength);
            Assert.Equal(new DateTime(2030, 12, 24), documents[0].PlannedDeliveryDate);
            var list = await _courier.List(new CourierDocumentFilterDto { NumberFilterProcessed = prefix });
            Assert.Equal(2, list.Items.Count);
            Assert.All(list.Items, x => Assert.Equal("Berlin", x.ShippingAddress.City));
        }

        [Fact]
        public async Task Claims_are_kept_and_given_to_documents()
        {
            var prefix = CourierData.Prefix();
            // The extra routes come from the same factory, so they use the same admin client as
            // the read-only claim client.
            var routes = _client.ApiClientFactory.Create<ICourierDictionaryRoutes>();
            var claims = _client.ApiClientFactory.Create<ICourierClaimClient>();
            var damaged = await routes.CreateClaim(new CourierDocumentClaimDto { Reference = prefix + "-D", Name = "Uszkodzenie" });
            var lost = await routes.CreateClaim(new CourierDocumentClaimDto { Reference = prefix + "-L", Name = "Zaginięcie" });
            await routes.UpdateClaim(lost, new CourierDocumentClaimDto { Id = lost, Reference = prefix + "-L", Name = "Zagubienie", Description = "Brak paczki" });

            // Claims are filtered by prefix and sorted by Reference, so "-D" comes before "-L".
            // That makes mine[0] the damaged claim, and mine[1] shows the name changed by the
            // update.
            var mine = (await claims.List()).Where(x => x.Reference.StartsWith(prefix)).OrderBy(x => x.Reference).ToList();
            Assert.Equal(new[] { "Uszkodzenie", "Zagubienie" }, mine.Select(x => x.Name));
            var document = CourierData.Document(prefix, CourierTypeEnum.Gls, await CourierData.DocumentNumberAsync(_client));
            document.CourierDocumentClaim = mine[0];
            var id = await _courier.Create(document);
            // The stored document must point at the claim given on creation, compared by id.
            Assert.Equal(damaged, (await _courier.Get(id)).CourierDocumentClaim.Id);

            await routes.DeleteClaim(lost);
            // After the delete, the claim list no longer holds the removed id.
            Assert.DoesNotContain(await claims.List(), x => x.Id == lost);
        }

        [Fact]
        public async Task Info_entries_are_kept_and_given_to_documents()
        {
            var prefix = CourierData.Prefix();
            var routes = _client.ApiClientFactory.Create<ICourierDictionaryRoutes>();
            var infos = _client.ApiClientFactory.Create<ICourierInfoClient>();
            var fragile = await routes.CreateInfo(new CourierDocumentInfoDto { Reference = prefix + "-F", Name = "Ostrożnie" });
            var call = await routes.CreateInfo(new CourierDocumentInfoDto { Reference = prefix + "-T", Name = "Telefon" });
            await routes.UpdateInfo(call, new CourierDocumentInfoDto { Id = call, Reference = prefix + "-T", Name = "Zadzwonić", Description = "Przed doręczeniem" });

            // Sorting by Reference puts "-F" before "-T", so mine[1] is the updated entry, whose
            // new name the assertion checks.
            var mine = (await infos.List()).Where(x => x.Reference.StartsWith(prefix)).OrderBy(x => x.Reference).ToList();
            Assert.Equal(new[] { "Ostrożnie", "Zadzwonić" }, mine.Select(x => x.Name));
            var document = CourierData.Document(prefix, CourierTypeEnum.Gls, await CourierData.DocumentNumberAsync(_client));
            document.CourierDocumentInfo = mine[1];
            var id = await _courier.Create(document);
            Assert.Equal(call, (await _courier.Get(id)).CourierDocumentInfo.Id);

            await routes.DeleteInfo(fragile);
            // Only the entry that no document references is deleted, and it must disappear from
            // the list.
            Assert.DoesNotContain(await infos.List(), x => x.Id == fragile);
        }
    }
}
