/*
 * Checks that a status or colour written by one part of the API is read back as expected by
 * another. The cases are shipping corrections, desk transfer lines finished on a handheld,
 * shipping lines confirmed short, EDI CSV imports and tasks. Each test builds its data through
 * helpers from other test classes, such as FinanceData, StockSetup and HandheldTests. It then
 * drives the change through the desk client or through the handheld's raw mobile routes. Colours
 * are read from the mobile list templates as hex strings and compared in upper case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Tests.Finance;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Outbound;
using ZalmeMex.Tests.Stock;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Tests.Platform
{
    /// <summary>A state written under one name and read under another: each writer's state reaches its reader.</summary>
    public class StatusNameTests
    {
        [Fact]
        public async Task A_saved_shipping_correction_is_new_and_its_receipt_awaits_processing()
        {
            var data = await FinanceData.Create();
            var goods = await ShippedGoods.Create(data);
            var corrections = data.Api<ICorrectionDocumentClient>();
            var correction = await CorrectionDocumentTests.CorrectionOf(data, goods);
            // The position shipped with quantity 3 is planned down to 2, which gives the
            // correction a difference to record.
            correction.Positions.Single(p => p.QuantityBefore == 3).PlannedQuantity = 2;

            var id = await corrections.CreateCorrection(0, correction);

            Assert.Equal(CorrectionDocumentStatus.New, (await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single().Status);
            // The correction's delivery document is found through the correction id and must be
            // awaiting processing.
            Assert.Equal(DocumentStatus.AwaitsProcessing, (await corrections.FindDeliveryDocumentOfCorrectionDocument(id)).DocumentStatus);
        }

        [Fact]
        public async Task A_desk_transfer_line_is_finished_only_once_taken_and_is_coloured_as_finished()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            using var handheld = await Handheld.SignInAsync(server);
            var document = await HandheldMovementTests.DocumentAsync(client, stock,
                new MovementDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Reference = stock.MaterialReferences[0] }, PlannedQuantity = 3m, DestinationPlace = new PlaceDto { Reference = stock.PlaceReferences[1] } });
            // IncludeAlDocuments is false, so the filter limits the positions to the document just
            // created.
            var filter = new MovementDocumentPositionFilterDto { IncludeAlDocuments = false, Documents = { document.Id } };
            var movements = client.ApiClientFactory.Create<IMovementDocumentClient>();
            var line = Assert.Single(await movements.Positions(filter)).Id;
            const string positions = "mobile/movement-documents/positions";
            var finish = $"finish?destinationPlaceReference={stock.PlaceReferences[1]}&destinationNestedPlace=0";

            // Finishing a line that has not been taken must fail. The handheld client surfaces the
            // server's refusal as HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{positions}/{line}/{finish}"));
            // Taking 1 of the planned 3 from LU1 into LU3 adds a new position for the taken part.
            // The next line finds it as the one whose id differs from the original line's.
            await handheld.PutAsync($"{positions}/{line}/take?quantity=1&sourceLogisticUnitReference={stock.Prefix}-LU1&wholeUnit=false&destinationLogisticUnitReference={stock.Prefix}-LU3");
            var taken = (await movements.Positions(filter)).Single(p => p.Id != line).Id;
            await handheld.PutAsync($"{positions}/{taken}/{finish}");

            // Both the original and the taken line are keyed by IdElement. BackColor is
            // upper-cased so the hex may arrive in either case.
            var colours = (await handheld.SendAsync<List<ListItemMobileDto>>(HttpMethod.Get, $"{positions}/template?IncludeAlDocuments=false&Documents={document.Id}"))
                .ToDictionary(i => i.IdElement, i => i.CustomLine.BackColor.ToUpperInvariant());
            // The original line, still untaken, and the finished taken line must show different
            // colours.
            Assert.Equal(("#8B0000", "#005000"), (colours[line], colours[taken]));
        }

        [Fact]
        public async Task A_line_confirmed_on_a_handheld_short_of_its_plan_is_coloured_red()
        {
            var (client, _, documentId, positions) = await HandheldTests.ArrangeAsync();
            using var handheld = await Handheld.SignInAsync(await ApiServer.Shared);

            // The first position is confirmed straight away, so it is short of its plan. The
            // positions template must mark it with #8B0000.
            await client.ApiClientFactory.Create<IHandheldShippingClient>().Confirm(positions[0].Id);

            var listed = await handheld.SendAsync<List<ListItemMobileDto>>(HttpMethod.Get, $"mobile/shipping-documents/{documentId}/positions-template");
            Assert.Equal("#8B0000", listed.Single(i => i.IdElement == positions[0].Id).CustomLine.BackColor.ToUpperInvariant());
        }

        [Fact]
        public async Task An_edi_csv_order_is_imported_for_the_edi_export()
        {
            var client = (await ApiServer.Shared).AdminClient();
            var stock = await StockFixture.CreateAsync(client);
            var feature = stock.Prefix + "-F";
            await client.ApiClientFactory.Create<ILogisticUnitFeatureClient>().Create(new LogisticUnitFeatureDto { Reference = feature, Name = feature });
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();

            // The PWNG line carries the date, the {prefix}-EDI reference searched for below and
            // the customer's address. The PWLN line names material M1, the unit and the feature.
            // The feature named in both lines is created above, before the import.
            await documents.ImportEdiCsv(stock.Prefix + "/EDI", null, false, new[]
            {
                $"PWNG;E1;EXT1;;{DateTime.Now:yyyyMMdd};120000;;{stock.Prefix}-EDI;{stock.Prefix} EDI customer;Jan Kowalski;Street 1;;;00-001;City;PL;123;;;;;{feature};",
                $"PWLN;E1;1;{stock.Prefix}-M1;;2;{stock.Unit.Description};{feature};;;",
            });

            // FetchDocumentExport makes the found document include its export record, whose status
            // must be New.
            var imported = (await documents.FindAll(new ShippingDocumentFilterDto { FilterLike = stock.Prefix + "-EDI", FetchDocumentExport = true })).Items.Single();
            Assert.Equal(DocumentExportStatus.New, imported.ShippingDocumentExport.Status);
        }

        [Fact]
        public async Task A_new_task_is_started()
        {
            var client = (await ApiServer.Shared).AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var tasks = client.ApiClientFactory.Create<ITaskClient>();
            // The task is created in state New, and starting it must move it to InProgress.
            var id = await tasks.Create(TaskAndEventTests.MoveTask(stock, TaskStatus.New));

            await tasks.Start(id);

            // PageSize int.MaxValue keeps the new task on the single page returned, however many
            // tasks the shared server holds.
            Assert.Equal(TaskStatus.InProgress, (await tasks.List(new TaskFilterDto { PageSize = int.MaxValue })).Items.Single(t => t.Id == id).Status);
        }
    }
}
