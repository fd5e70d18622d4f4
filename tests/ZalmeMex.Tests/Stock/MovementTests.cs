/*
 * Checks movement documents executed at the desk, with no handheld. A two-line document either
 * moves both materials to the second place or, when any line asks for more than is in stock, moves
 * nothing and stays a draft. The assertions expect the setup to hold 10 of the first material in
 * one unit and 4 of the second in another, both on the first place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Stock
{
    public class MovementTests
    {
        /// <summary>
        /// Builds a two-line document moving the first and second material to the second place. The
        /// quantities come from the caller, so one test stays within stock and the other exceeds
        /// it. No source place is given on the lines.
        /// </summary>
        private static async Task<long> CreateDocumentAsync(WmsApiClient client, StockSetup stock, decimal quantity1, decimal quantity2)
        {
            var number = await Numbering.DefineAsync(client, DocumentType.MovementDocumentOutgoing, "MM");
            return await client.ApiClientFactory.Create<IMovementDocumentClient>().Create(new MovementDocumentDto
            {
                Number = stock.Prefix + "/MM",
                DocumentNumber = number,
                DocumentDate = DateTime.Now,
                MovementDocumentType = MovementDocumentType.Outgoing,
                SourceWarehouse = new WarehouseDto { Id = stock.WarehouseId },
                DestinationWarehouse = new WarehouseDto { Id = stock.WarehouseId },
                Positions = new List<MovementDocumentPositionDto>
                {
                    new MovementDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Reference = stock.MaterialReferences[0] }, PlannedQuantity = quantity1, DestinationPlace = new PlaceDto { Reference = stock.PlaceReferences[1] } },
                    new MovementDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Reference = stock.MaterialReferences[1] }, PlannedQuantity = quantity2, DestinationPlace = new PlaceDto { Reference = stock.PlaceReferences[1] } },
                },
            });
        }

        [Fact]
        public async Task A_movement_document_executed_at_the_desk_moves_whole_and_split_units()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            var movements = client.ApiClientFactory.Create<IMovementDocumentClient>();
            var id = await CreateDocumentAsync(client, stock, 3m, 4m);

            await movements.ExecuteMove(id);

            var document = await movements.Get(id);
            Assert.Equal(MovementDocumentStatus.Executed, document.Status);
            // The document's net value is expected to be 14 once it has run.
            Assert.Equal(14m, document.NetValue);
            var moved = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items;
            // Moving 3 of the 10 splits the unit: a new unit of 3 lands on place 1, and 7 stay
            // behind.
            Assert.Equal(3m, moved.Single(u => u.Material.Id == stock.MaterialIds[0]).Quantity);
            // Moving all 4 of the second material moves its existing unit whole, so the unit on
            // place 1 keeps its original id.
            Assert.Equal(stock.LogisticUnitIds[1], moved.Single(u => u.Material.Id == stock.MaterialIds[1]).Id);
            // Single shows that the second material's unit has left place 0 entirely.
            Assert.Equal(7m, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Single().Quantity);
            // An executed document cannot be executed again.
            await Assert.ThrowsAsync<WmsException>(() => movements.ExecuteMove(id));
        }

        [Fact]
        public async Task A_movement_of_more_than_is_in_stock_is_refused_and_moves_nothing()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            var movements = client.ApiClientFactory.Create<IMovementDocumentClient>();
            // The second line asks for 5 of the second material while only 4 are in stock.
            var id = await CreateDocumentAsync(client, stock, 3m, 5m);

            await Assert.ThrowsAsync<WmsException>(() => movements.ExecuteMove(id));

            // The refusal is all or nothing: the first line, which was within stock, moves nothing
            // either, and the document stays Draft.
            Assert.Equal(MovementDocumentStatus.Draft, (await movements.Get(id)).Status);
            Assert.Empty((await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items);
            await movements.Delete(id);
        }
    }
}
