/*
 * Checks how report templates are synchronised from the folder of HTML files behind
 * TemplateServerStandIn. The folder's files are named by data type and template name, as in
 * AuditDocument.Audit document.html. A server started against that environment pulls the templates
 * in without a call from the test. After that, each Synchronize call adds, overwrites and deletes
 * predefined templates to match the files. A user template whose name a new file takes keeps its
 * content under a numbered name, and a repeated sync with unchanged files leaves names and
 * Predefined flags as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Tests.Reports
{
    /// <summary>Predefined templates synchronised from the vendor's server, here its stand-in.</summary>
    public class TemplateSyncTests
    {
        [Fact]
        public async Task Predefined_templates_are_added_updated_and_removed_stay_predefined_over_syncs_and_a_user_copy_is_kept()
        {
            // The test starts its own server rather than the shared one, because the API must
            // point at the template folder and the assertions cover the whole template list.
            using var templateServer = new TemplateServerStandIn();
            using var server = ApiServer.Start(templateServer.ApiEnvironment);
            // Setup with the admin credentials comes before any admin client call on this fresh
            // server.
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var templates = server.AdminClient().ApiClientFactory.Create<IReportTemplateClient>();
            // The first sync is not awaited by the test, so the list is polled every 200 ms until
            // both predefined templates appear or 30 seconds pass; the assertions after the loop
            // then report whatever arrived.
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while ((await templates.GetReportTemplates(new ReportTemplateFilterDto())).Count < 2 && DateTime.UtcNow < deadline)
                await Task.Delay(200);
            var all = await templates.GetReportTemplates(new ReportTemplateFilterDto());
            Assert.Equal(new[] { "Audit document", "Delivery label" }, all.Select(t => t.Name).OrderBy(n => n));
            Assert.All(all, t => Assert.True(t.Predefined));
            Assert.Equal(ReportDataType.DeliveryLabel, all.Single(t => t.Name == "Delivery label").ReportDataType);

            // A user template named Picking list is created before a file of the same name appears
            // in the template folder.
            await templates.Create(new ReportTemplateDto { Name = "Picking list", ReportDataType = ReportDataType.AuditDocument, SinglePageTemplate = "mine" });
            // One file is removed, one rewritten and one added under the user template's name, so
            // the next sync has a delete, an update and a name clash to resolve.
            File.Delete(Path.Combine(templateServer.TemplateFolder, "DeliveryLabel.Delivery label.html"));
            File.WriteAllText(Path.Combine(templateServer.TemplateFolder, "AuditDocument.Audit document.html"), "<p>new</p>");
            File.WriteAllText(Path.Combine(templateServer.TemplateFolder, "AuditDocument.Picking list.html"), "<p>theirs</p>");
            await templates.Synchronize(new List<Language> { Language.POLISH });

            all = await templates.GetReportTemplates(new ReportTemplateFilterDto());
            // Delivery label is gone, and the synced Picking list takes the name; the user's
            // template becomes Picking list 1 and keeps its own content, as the assertion on
            // "mine" below checks.
            Assert.Equal(new[] { "Audit document", "Picking list", "Picking list 1" }, all.Select(t => t.Name).OrderBy(n => n));
            Assert.Equal("<p>new</p>", all.Single(t => t.Name == "Audit document").SinglePageTemplate);
            Assert.Equal("<p>theirs</p>", all.Single(t => t.Name == "Picking list").SinglePageTemplate);
            Assert.Equal("mine", all.Single(t => t.Name == "Picking list 1").SinglePageTemplate);

            // A second sync with unchanged files must not rename or duplicate anything, nor mark
            // the user copy as predefined.
            await templates.Synchronize(new List<Language> { Language.POLISH });
            all = await templates.GetReportTemplates(new ReportTemplateFilterDto());
            Assert.Equal(new[] { "Audit document", "Picking list", "Picking list 1" }, all.Select(t => t.Name).OrderBy(n => n));
            // Ordered by name, the flags read Audit document true, Picking list true, Picking list
            // 1 false.
            Assert.Equal(new[] { true, true, false }, all.OrderBy(t => t.Name).Select(t => t.Predefined));
        }
    }
}
