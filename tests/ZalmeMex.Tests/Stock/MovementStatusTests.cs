/*
 * Checks how handheld actions change a movement document's status and how the desk reacts to that.
 * A partial take puts the document in progress: it gets its own colour in the handheld list, and
 * the desk can no longer execute it. An ad-hoc line on an empty document starts it manually.
 * Documents come from HandheldMovementTests.DocumentAsync, so they are already available to mobile
 * devices.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Stock
{
    public class MovementStatusTests
    {
        [Fact]
        public async Task A_transfer_taken_on_a_handheld_is_in_progress_and_the_desk_no_longer_executes_it()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            using var handheld = await Handheld.SignInAsync(server);
            var document = await HandheldMovementTests.DocumentAsync(client, stock,
                new MovementDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Reference = stock.MaterialReferences[0] }, PlannedQuantity = 3m, DestinationPlace = new PlaceDto { Reference = stock.PlaceReferences[1] } });
            var movements = client.ApiClientFactory.Create<IMovementDocumentClient>();
            var line = Assert.Single(await movements.Positions(new MovementDocumentPositionFilterDto { IncludeAlDocuments = false, Documents = { document.Id } }));

            // Takes only 1 of the 3 planned, so the line is partly worked and the document is
            // neither new nor done.
            await handheld.PutAsync($"mobile/movement-documents/positions/{line.Id}/take?quantity=1&sourceLogisticUnitReference={stock.Prefix}-LU1&wholeUnit=false&destinationLogisticUnitReference={stock.Prefix}-LU3");

            Assert.Equal(MovementDocumentStatus.InProgress, (await movements.Get(document.Id)).Status);
            var listed = await handheld.SendAsync<ListDto<ListItemMobileDto>>(HttpMethod.Get, $"mobile/movement-documents/template?IncludeAllNumbers=false&Numbers={Uri.EscapeDataString(document.Number)}");
            // The list marks the document with the exact background colour string the server
            // returns for this state.
            Assert.Equal("#00008B", Assert.Single(listed.Items).CustomLine.BackColor);
            // The desk goes through the typed client, whose refusals surface as WmsException
            // rather than the handheld's HttpRequestException.
            await Assert.ThrowsAsync<WmsException>(() => movements.ExecuteMove(document.Id));
        }

        [Fact]
        public async Task An_ad_hoc_line_on_a_new_transfer_starts_it_manually()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            using var handheld = await Handheld.SignInAsync(server);
            // The document is created with no lines, so the ad-hoc line below is the first work
            // done on it.
            var document = await HandheldMovementTests.DocumentAsync(client, stock);

            await handheld.PutAsync($"mobile/movement-documents/{document.Id}/adhoc?materialReference={stock.MaterialReferences[1]}&sourcePlaceReference={stock.PlaceReferences[0]}&quantity=1");

            Assert.Equal(MovementDocumentStatus.StartedManually, (await client.ApiClientFactory.Create<IMovementDocumentClient>().Get(document.Id)).Status);
        }
    }
}
