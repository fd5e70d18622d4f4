/*
 * Integration tests for administration endpoints: settings, numbering series, attributes, worker
 * and scheduler configuration, the event log, handheld notifications and a working-day helper.
 * Most tests use the shared server and keep their names apart with Unique. The worker and
 * scheduler tests each start their own server, call Setup with a login and password, sign in with
 * them, and dispose the server at the end. The notification test reaches the handheld routes with
 * a plain HttpClient carrying the session token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Scheduler;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.Scheduler;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Outbound;

namespace ZalmeMex.Tests.Platform
{
    public class AdministrationTests
    {
        /// <summary>
        /// Appends the first 8 hex digits of a new GUID formatted without hyphens, so "txt" becomes
        /// an 11-character name that other tests on the shared server are unlikely to reuse.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public async Task Dynamic_text_settings_and_db_settings_are_saved()
        {
            var server = await ApiServer.Shared;
            var settings = server.AdminClient().ApiClientFactory.Create<ISettingClient>();
            var first = Unique("txt");
            var second = Unique("txt");

            // The second key is written twice, so reading it back checks that the later value
            // replaces the earlier one; the first key checks that non-ASCII text survives the
            // round trip.
            await settings.SetDynamicText(first, "Dzień dobry");
            await settings.SetDynamicText(second, "one");
            await settings.SetDynamicText(second, "two");

            Assert.Equal("Dzień dobry", await settings.DynamicText(first));
            Assert.Equal("two", await settings.DynamicText(second));
            // Changes whichever setting is listed first and checks it by name. It then writes the
            // old value back so other tests on the shared server see it unchanged.
            var all = await settings.DbSettings();
            var setting = all.First();
            var old = setting.Value;
            setting.Value = "P15";
            await settings.SaveDbSettings(new[] { setting });
            Assert.Equal("P15", (await settings.DbSettings()).Single(x => x.Name == setting.Name).Value);
            setting.Value = old;
            await settings.SaveDbSettings(new[] { setting });
        }

        [Fact]
        public async Task A_numbering_series_is_created_counts_up_is_renamed_gets_settings_and_is_removed()
        {
            var server = await ApiServer.Shared;
            var numbers = server.AdminClient().ApiClientFactory.Create<IDocumentNumberClient>();
            var all = await numbers.List(new DocumentNumberFilterDto());
            // The new series is a child of the Reception series that has no parent, and it copies
            // that series' definition and pattern.
            var baseNumber = all.First(x => x.DocumentType == DocumentType.Reception && x.Parent == null);
            var name = Unique("PZ-");

            var id = await numbers.Create(new DocumentNumberDto
            {
                DocumentType = DocumentType.Reception, DocumentName = name, Definition = baseNumber.Definition,
                ActualPattern = baseNumber.ActualPattern, Parent = new DocumentNumberDto { Id = baseNumber.Id },
            });
            // Two increments on a fresh series must give different values and, per the assertion
            // below, leave its Number at 2.
            var firstValue = await numbers.UpdateValue(id);
            var secondValue = await numbers.UpdateValue(id);
            var series = await numbers.Get(id);
            series.DocumentName = name + "-X";
            await numbers.Update(id, series);
            // A report template is created so the saved setting can point at it by id; the
            // read-back must return that same id.
            var templateId = await server.AdminClient().ApiClientFactory.Create<IReportTemplateClient>().Create(new ReportTemplateDto { Name = name, SinglePageTemplate = "<p>@Model.Number</p>" });
            await numbers.SaveSetting(id, new DocumentNumberSettingDto { ExportToExternal = true, ExternalInDocumentDefinition = "IN", DefaultReportTemplate = new ReportTemplateDto { Id = templateId } });

            Assert.NotEqual(firstValue, secondValue);
            Assert.Equal(2, (await numbers.Get(id)).Number);
            Assert.Equal(name + "-X", (await numbers.Get(id)).DocumentName);
            var setting = await numbers.GetSetting(id);
            Assert.True(setting.ExportToExternal);
            Assert.Equal("IN", setting.ExternalInDocumentDefinition);
            Assert.Equal(templateId, setting.DefaultReportTemplate?.Id);
            Assert.NotEmpty(await numbers.GetPatterns());
            // After deletion the series must be gone from the list, and deleting the base series
            // is expected to be refused.
            await numbers.Delete(id);
            Assert.DoesNotContain(await numbers.List(new DocumentNumberFilterDto()), x => x.Id == id);
            await Assert.ThrowsAsync<WmsException>(() => numbers.Delete(baseNumber.Id));
        }

        [Fact]
        public async Task Attributes_are_defined_per_document_type_edited_and_deleted()
        {
            var server = await ApiServer.Shared;
            var attributes = server.AdminClient().ApiClientFactory.Create<IAttributeClient>();
            var name = Unique("Colour");

            // Creates two Reception attributes and one Shipping attribute. The first is then
            // deleted, and the second is renamed, retyped to Decimal and made required.
            var first = await attributes.Create(new AttributeDto { Name = name, AttributeType = AttributeType.String, DocumentType = DocumentType.Reception });
            var second = await attributes.Create(new AttributeDto { Name = name + "2", AttributeType = AttributeType.Int, DocumentType = DocumentType.Reception });
            var other = await attributes.Create(new AttributeDto { Name = name + "3", AttributeType = AttributeType.Int, DocumentType = DocumentType.Shipping });
            await attributes.Update(second, new AttributeDto { Id = second, Name = name + "-size", AttributeType = AttributeType.Decimal, DocumentType = DocumentType.Reception, Required = true });
            await attributes.Delete(first);

            // Filtering the Reception list by the unique prefix must leave only the edited
            // attribute; the Shipping one appears under its own type.
            var listed = (await attributes.Get(new List<DocumentType> { DocumentType.Reception })).Where(x => x.Name.StartsWith(name)).ToList();
            var edited = Assert.Single(listed);
            Assert.Equal(name + "-size", edited.Name);
            Assert.Equal(AttributeType.Decimal, edited.AttributeType);
            Assert.True(edited.Required);
            Assert.Contains(await attributes.Get(new List<DocumentType> { DocumentType.Shipping }), x => x.Id == other);
            Assert.Empty(await attributes.GetValues(987654321, DocumentType.Reception));
            // Deleting an attribute that is already deleted must be refused.
            await Assert.ThrowsAsync<WmsException>(() => attributes.Delete(first));
        }

        [Fact]
        public async Task The_worker_configuration_is_saved()
        {
            // The server started here is disposed at the end of the test; the next line signs in
            // with the credentials passed to Setup.
            using var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup("wrk", "wrk123");
            var workers = server.Client("wrk", "wrk123").ApiClientFactory.Create<IWorkerClient>();

            var config = await workers.Get();
            config.ThreadSleepTime = 123;
            config.ServiceHostName = "host-P19";
            await workers.Update(config);

            var saved = await workers.Get();
            Assert.Equal(123, saved.ThreadSleepTime);
            Assert.Equal("host-P19", saved.ServiceHostName);
        }

        [Fact]
        public async Task Scheduled_jobs_are_saved_and_listed()
        {
            using var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup("sch", "sch123");
            var scheduler = server.Client("sch", "sch123").ApiClientFactory.Create<ISchedulerClient>();

            await scheduler.Update(new[]
            {
                new SchedulerItemDto { Name = "stock-a", Type = SchedulerType.MailSendStock, Cron = "0 3 * * *", Parameters = "{}" },
                new SchedulerItemDto { Name = "stock-b", Type = SchedulerType.MailSendStock, Cron = "0 4 * * 1", Parameters = "{}" },
            });
            // The second Update sends only stock-b. The single listed item shows that the saved
            // list is replaced as a whole: stock-a is dropped and stock-b takes the new cron.
            await scheduler.Update(new[] { new SchedulerItemDto { Name = "stock-b", Type = SchedulerType.MailSendStock, Cron = "0 5 * * 1", Parameters = "{}" } });

            var item = Assert.Single(await scheduler.List());
            Assert.Equal("stock-b", item.Name);
            Assert.Equal("0 5 * * 1", item.Cron);
        }

        [Fact]
        public async Task The_event_log_lists_the_sign_ins_of_a_user()
        {
            var server = await ApiServer.Shared;
            var admin = server.AdminClient().ApiClientFactory;
            var login = Unique("ev");
            await admin.Create<IUserClient>().CreateUser(new UserDto { Login = login, Password = "pass1" });
            var user = (await admin.Create<IUserClient>().List()).Single(x => x.Login == login);
            // Signing in as the new user is the step that should produce events for that user.
            await server.Client(login, "pass1").ApiClientFactory.Create<IUserClient>().AuthenticatedUser();

            var filter = new EventOccurrenceFilterDto { IncludeAllUsers = false, Users = new List<long> { user.Id } };
            ListDto<EventOccurrenceDto> events = null;
            // Polls up to 20 times, the first at once and then 500 ms apart (at most 19 × 500 =
            // 9.5 s). It stops at the first non-empty page, and every event on that page must
            // belong to the new user.
            for (var i = 0; i < 20 && (events == null || events.Items.Count == 0); i++)
            {
                await Task.Delay(i == 0 ? 0 : 500);
                events = await admin.Create<IEventClient>().List(filter);
            }

            Assert.NotEmpty(events.Items);
            Assert.All(events.Items, x => Assert.Equal(login, x.UserLogin));
        }

        [Fact]
        public async Task Handheld_notifications_list_and_sum_up_the_planned_deliveries_until_cleared()
        {
            var server = await ApiServer.Shared;
            var admin = server.AdminClient();
            var users = admin.ApiClientFactory.Create<IUserClient>();
            var login = Unique("nt");
            await users.CreateUser(new UserDto { Login = login, Password = "pass1" });
            var settings = await users.DefaultUserMobileSettings();
            settings.DownloadNotificationsDelivery = true;
            await users.UpdateUserMobileSettings((await users.List()).Single(x => x.Login == login).Id, settings);
            // The callback stores the session token, which the plain HttpClient below sends as a
            // Bearer header to the handheld notification routes.
            string token = null;
            await server.Client().WithSessionAuth(login, "pass1", null, t => token = t).ApiClientFactory.Create<IUserClient>().AuthenticatedUser();
            using var http = new HttpClient();
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            var url = server.Url + "/mobile/notifications";
            // Right after this helper, the summary is requested and the notifications are deleted
            // before any delivery exists, so the counts below see only the two deliveries created
            // next.
            async Task<JToken> Get(string path = "") => JToken.Parse(await http.GetStringAsync(url + path));

            (await http.GetAsync(url + "/summary")).EnsureSuccessStatusCode();
            (await http.DeleteAsync(url)).EnsureSuccessStatusCode();
            var deliveries = admin.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var supplierId = await StockFixture.CreateSupplierAsync(admin, login);
            var numbers = new[] { login + "/PZ1", login + "/PZ2" };
            // Each delivery is created without positions and at once made visible to the handheld.
            foreach (var number in numbers)
                await deliveries.ChangeMobileVisibility(await deliveries.Create(new DeliveryDocumentDto
                {
                    Number = number, DocumentType = DeliveryDocumentType.General, PlannedDate = DateTime.Now, Supplier = new SupplierDto { Id = supplierId },
                    DocumentNumber = await OutboundData.DocumentNumberAsync(admin, DocumentType.Reception), Positions = new List<DeliveryDocumentPositionDto>(),
                }), true);

            // The notifications must form a single alert counting 2 items, whose text holds both
            // delivery numbers separated by spaces; the summary text must read "Delivery [2] "
            // with its trailing space.
            var alert = Assert.Single(await Get());
            Assert.Equal(2, (int)alert["numberOfItems"]);
            Assert.Equal(numbers, ((string)alert["text"]).Split(' ', StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n));
            Assert.Equal("Delivery [2] ", (string)(await Get("/summary"))["text"]);
            (await http.DeleteAsync(url)).EnsureSuccessStatusCode();
            // After the second delete the list still has one entry, now counting 0 items.
            Assert.Equal(0, (int)(await Get())[0]["numberOfItems"]);
        }

        [Fact]
        public async Task The_previous_working_day_skips_weekends_and_polish_holidays()
        {
            var server = await ApiServer.Shared;
            var helpers = server.AdminClient().ApiClientFactory.Create<IHelperClient>();

            // The input carries a time of day while the expected value is a bare date, so the
            // result must drop the time. The first case steps back over several days; the second
            // steps back only to the day before.
            Assert.Equal(new DateTime(2024, 11, 8), await helpers.PreviousWorkingDay(new DateTime(2024, 11, 12, 9, 30, 0)));
            Assert.Equal(new DateTime(2024, 11, 13), await helpers.PreviousWorkingDay(new DateTime(2024, 11, 14)));
        }
    }
}
