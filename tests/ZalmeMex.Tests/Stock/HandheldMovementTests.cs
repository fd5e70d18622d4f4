/*
 * Tests movement documents worked from a handheld, and the replenishment of picking places. Each
 * test builds its own stock through StockSetup on the shared server. The desk client creates and
 * inspects documents, while a Handheld drives the mobile HTTP routes. A refused handheld call
 * surfaces as HttpRequestException. PickingPlaceAsync sets up the second place as a picking place
 * that the replenishment tests read. DocumentAsync, which MovementStatusTests also uses, returns a
 * document already offered to mobile devices. PositionsAsync reads a document's lines back from
 * the desk side after each handheld step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TaskService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Tests.Courier;

namespace ZalmeMex.Tests.Stock
{
    public class HandheldMovementTests
    {
        /// <summary>The second place becomes a picking place kept between 5 and 8 of the first material.</summary>
        private static async Task PickingPlaceAsync(WmsApiClient client, StockSetup stock)
        {
            // Reads the place's current properties first, so the update sends them back whole and
            // changes only the picking flag and the material list.
            var places = client.ApiClientFactory.Create<IPlaceClient>();
            var properties = await places.PlaceProperties(stock.PlaceIds[1]);
            properties.IsPickingPlace = true;
            // Assigning a new list replaces any material limits the place already had, leaving
            // only the 5/8 rule for the first material.
            properties.PlaceMaterialProperties = new List<PlaceMaterialPropertyDto>
            {
                new PlaceMaterialPropertyDto { Material = new MaterialDto { Id = stock.MaterialIds[0] }, MinQuantity = 5m, OptimalQuantity = 8m },
            };
            await places.UpdatePlaceProperties(properties, stock.PlaceIds[1], properties.Id);
        }

        /// <summary>
        /// With no positions passed, the document is created empty; the ad-hoc and optimisation
        /// tests rely on that. Source and destination warehouse are the same, so lines only move
        /// stock between places.
        /// </summary>
        internal static async Task<MovementDocumentDto> DocumentAsync(WmsApiClient client, StockSetup stock, params MovementDocumentPositionDto[] positions)
        {
            var movements = client.ApiClientFactory.Create<IMovementDocumentClient>();
            var id = await movements.Create(new MovementDocumentDto
            {
                Number = stock.Prefix + "/MM",
                DocumentNumber = await Numbering.DefineAsync(client, DocumentType.MovementDocumentOutgoing, "MM"),
                DocumentDate = DateTime.Now,
                MovementDocumentType = MovementDocumentType.Outgoing,
                SourceWarehouse = new WarehouseDto { Id = stock.WarehouseId },
                DestinationWarehouse = new WarehouseDto { Id = stock.WarehouseId },
                Positions = positions.ToList(),
            });
            // Makes the document available to mobile devices before the handheld lists or works
            // it. The document is then read back so callers get the server's Id and Number.
            await movements.MobileDevicesAvailable(id, true);
            return await movements.Get(id);
        }

        /// <summary>
        /// IncludeAlDocuments=false with a single id limits the result to this document's lines;
        /// the filter name is used as it stands.
        /// </summary>
        private static Task<IList<MovementDocumentPositionDto>> PositionsAsync(WmsApiClient client, long documentId) =>
            client.ApiClientFactory.Create<IMovementDocumentClient>().Positions(new MovementDocumentPositionFilterDto { IncludeAlDocuments = false, Documents = { documentId } });

        /// <summary>
        /// Place 0 is a plain place and place 1 a picking place with minimum 5 and optimum 8 of the
        /// first material. Only the picking place should yield a task.
        /// </summary>
        [Fact]
        public async Task A_picking_place_below_its_minimum_gets_a_move_task_up_to_the_optimum()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            await PickingPlaceAsync(client, stock);
            // Turns container optimisation on and names the admin as its user; the assertion below
            // expects the created task to be assigned to that login.
            await CourierData.SetDbSettingsAsync(client, new Dictionary<DbSettingEnum, string>
            {
                [DbSettingEnum.ContainerOptimizationEnabled] = "true",
                [DbSettingEnum.ContainerOptimizationUser] = ApiServer.AdminLogin,
            });
            var mobile = client.ApiClientFactory.Create<IMobileLogisticUnitClient>();
            var tasks = client.ApiClientFactory.Create<ITaskClient>();

            // The request at the plain first place is expected to create no task. The description
            // filter below must therefore find exactly one task, the one from the picking place.
            await mobile.RequestMaterialSupplementInPlace(stock.PlaceReferences[0], stock.MaterialReferences[0]);
            await mobile.RequestMaterialSupplementInPlace(stock.PlaceReferences[1], stock.MaterialReferences[0]);

            var created = (await tasks.List(new TaskFilterDto { PageSize = int.MaxValue })).Items
                .Where(t => t.Description != null && t.Description.Contains(stock.MaterialReferences[0])).ToList();
            var task = Assert.Single(created);
            Assert.Equal(TaskType.Moving, task.Type);
            Assert.Equal(ApiServer.AdminLogin, task.Worker);
            Assert.Contains($"{stock.PlaceReferences[0]} na miejsce {stock.PlaceReferences[1]}", task.Description);
            // The picking place starts empty, so filling it to the optimum means moving 8 - 0 = 8.
            Assert.Equal(8m, task.Parameters.Single(p => p.Type == TaskParameterType.Quantity).ValueDecimal);
        }

        [Fact]
        public async Task A_handheld_takes_finishes_returns_adds_and_closes_transfer_lines()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            // The handheld signs in separately and uses its own bearer token for the mobile
            // routes.
            using var handheld = await Handheld.SignInAsync(server);
            var document = await DocumentAsync(client, stock,
                new MovementDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Reference = stock.MaterialReferences[0] }, PlannedQuantity = 3m, DestinationPlace = new PlaceDto { Reference = stock.PlaceReferences[1] } });
            var route = $"mobile/movement-documents/{document.Id}";
            const string positions = "mobile/movement-documents/positions";

            // The number contains '/', so it is escaped for the query string. Exactly one listed
            // item must match, and its IdElement must be the document id.
            var listed = await handheld.SendAsync<ListDto<ListItemMobileDto>>(HttpMethod.Get, $"mobile/movement-documents/template?IncludeAllNumbers=false&Numbers={Uri.EscapeDataString(document.Number)}");
            Assert.Equal(document.Id, Assert.Single(listed.Items).IdElement);
            var lineId = Assert.Single(await handheld.SendAsync<List<ListItemMobileDto>>(HttpMethod.Get, $"mobile/movement-documents/positions/template?IncludeAlDocuments=false&Documents={document.Id}")).IdElement;

            // Takes 3 of the 10 in LU1 without taking the whole unit, into a new unit LU3.
            await handheld.PutAsync($"{positions}/{lineId}/take?quantity=3&sourceLogisticUnitReference={stock.Prefix}-LU1&wholeUnit=false&destinationLogisticUnitReference={stock.Prefix}-LU3");
            // Taking produces a second line next to the original. That second line is the one
            // finished, so Single requires exactly one such line.
            var taken = (await PositionsAsync(client, document.Id)).Single(p => p.Id != lineId);
            await handheld.PutAsync($"{positions}/{taken.Id}/finish?destinationPlaceReference={stock.PlaceReferences[1]}&destinationNestedPlace=0");

            // Place 1 then holds only LU3 with the 3 taken, and LU1 on place 0 is down to 10 - 3 =
            // 7.
            var moved = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single();
            Assert.Equal((stock.Prefix + "-LU3", 3m), (moved.Reference, moved.Quantity.Value));
            Assert.Equal(7m, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Single(u => u.Id == stock.LogisticUnitIds[0]).Quantity);
            Assert.All((await PositionsAsync(client, document.Id)), p => Assert.Equal(MovementDocumentPositionStatus.Executed, p.Status));
            // A finished line cannot be finished twice; the refusal comes back as a non-success
            // status that SendAsync turns into HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{positions}/{taken.Id}/finish?destinationPlaceReference={stock.PlaceReferences[1]}&destinationNestedPlace=0"));
            // Cancelling the executed line reverses it. Place 1 empties, LU1 is back to 10, the
            // taken line is gone and the original line returns to quantity 0 and NotProcessed.
            await handheld.PutAsync($"{positions}/{taken.Id}/cancel");
            Assert.Empty((await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items);
            Assert.Equal(10m, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Single(u => u.Id == stock.LogisticUnitIds[0]).Quantity);
            var line = Assert.Single(await PositionsAsync(client, document.Id));
            Assert.Equal((0m, MovementDocumentPositionStatus.NotProcessed), (line.Quantity, line.Status));

            // Adds an ad-hoc line moving 1 of the second material from place 0.
            await handheld.PutAsync($"{route}/adhoc?materialReference={stock.MaterialReferences[1]}&sourcePlaceReference={stock.PlaceReferences[0]}&quantity=1");
            // An ad-hoc line for a unit is refused unless the whole unit is taken. It is accepted
            // with wholeUnit=true, which takes all 4 in LU2.
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{route}/adhoc-unit?logisticUnitReference={stock.Prefix}-LU2&wholeUnit=false"));
            await handheld.PutAsync($"{route}/adhoc-unit?logisticUnitReference={stock.Prefix}-LU2&wholeUnit=true");
            var adhoc = (await PositionsAsync(client, document.Id)).Where(p => p.Material.Id == stock.MaterialIds[1]).ToList();
            // Each ad-hoc addition yields a pair of lines of the same quantity, Manual and
            // Derived. So 1 and the 4 of LU2 give 1, 1, 4, 4.
            Assert.Equal(new[] { 1m, 1m, 4m, 4m }, adhoc.Select(p => p.Quantity).OrderBy(q => q));
            var manual = adhoc.First(p => p.PositionType == MovementDocumentPositionType.Manual);
            // A Manual ad-hoc line cannot be cancelled.
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{positions}/{manual.Id}/cancel"));

            // Closing from the handheld ends the document manually. After that, a second close is
            // refused, and so is cancelling a Derived line of the closed document.
            await handheld.PutAsync($"{route}/close");
            Assert.Equal(MovementDocumentStatus.EndedManually, (await client.ApiClientFactory.Create<IMovementDocumentClient>().Get(document.Id)).Status);
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{route}/close"));
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{positions}/{adhoc.First(p => p.PositionType == MovementDocumentPositionType.Derived).Id}/cancel"));
        }

        /// <summary>
        /// The document starts with no lines, so every line checked below comes from the
        /// optimisation call.
        /// </summary>
        [Fact]
        public async Task Replenishment_optimisation_plans_lines_that_fill_picking_places_to_their_optimum()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            await PickingPlaceAsync(client, stock);
            using var handheld = await Handheld.SignInAsync(server);
            var document = await DocumentAsync(client, stock);

            await handheld.SendAsync<object>(HttpMethod.Post, $"mobile/movement-documents/{document.Id}/position/optimization");

            var line = Assert.Single(await PositionsAsync(client, document.Id));
            // The single planned line fills the empty picking place to its optimum, 8 of the first
            // material, and is left Open rather than executed.
            Assert.Equal((stock.MaterialIds[0], 8m, MovementDocumentPositionStatus.Open), (line.Material.Id, line.PlannedQuantity, line.Status));
            // The source is place 0, the only place holding the first material.
            Assert.Equal((stock.PlaceIds[0], stock.PlaceIds[1]), (line.SourcePlace.Id, line.DestinationPlace.Id));
        }
    }
}
