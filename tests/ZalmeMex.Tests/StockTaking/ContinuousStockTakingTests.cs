/*
 * Drives a continuous stock-taking of a setup's two materials on its first place through the API:
 * opening, counting one unit, asking for a recheck, closing, archiving the uncounted position, and
 * refusing and deleting an open one. OpenAsync does the opening and returns the id with all its
 * positions, which the tests pick apart by material reference. The count is recorded as a side
 * effect of changing a unit's quantity through the mobile client, and the tests read the result
 * back from the stock-taking client.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.StockTaking
{
    public class ContinuousStockTakingTests
    {
        /// <summary>Opens a continuous stock-taking of the setup's two materials on its first place.</summary>
        private static async Task<(long Id, List<ContinuousStockTakingPositionDto> Positions)> OpenAsync(WmsApiClient client, StockSetup stock)
        {
            // A number series for continuous stock-taking documents is defined with "IC", and its
            // id goes into DocumentNumberId.
            var number = await Numbering.DefineAsync(client, DocumentType.ContinuousStockTaking, "IC");
            var takings = client.ApiClientFactory.Create<IContinuousStockTakingClient>();
            var id = await takings.Open(new ContinuousStockTakingParametersDto
            {
                Number = stock.Prefix + "/IC",
                DocumentNumberId = number.Id,
                MaterialsId = stock.MaterialIds.ToList(),
                PlacesReferences = new List<string> { stock.PlaceReferences[0] },
                AllWarehouses = true,
            });
            // A single page of int.MaxValue positions returns all of them; ToList lets callers
            // index and search the result.
            return (id, (await takings.Positions(id, new ContinuousStockTakingPositionFilterDto { PageSize = int.MaxValue })).Items.ToList());
        }

        [Fact]
        public async Task A_continuous_stock_taking_is_counted_rechecked_closed_and_archived()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            // The asserts below show the first material's unit at 10 before counting and the
            // second material at 4 in the archive.
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            var takings = client.ApiClientFactory.Create<IContinuousStockTakingClient>();
            var (id, positions) = await OpenAsync(client, stock);
            var counted = positions.Single(p => p.MaterialReference == stock.MaterialReferences[0]);
            var missing = positions.Single(p => p.MaterialReference == stock.MaterialReferences[1]);
            // Two positions, one per material, and nothing counted yet.
            Assert.Equal((2, StockTakingElementStatus.ToDo), ((await takings.Get(id)).TotalItems, (await takings.Get(id)).Status));

            // Setting the first unit from 10 to 9 on the mobile client records a counted item on
            // that material's position.
            await client.ApiClientFactory.Create<IMobileLogisticUnitClient>().UpdateQuantity(stock.LogisticUnitIds[0], 9m);

            var item = Assert.Single(await takings.PositionItems(counted.Id));
            Assert.Equal((10m, 9m, ApiServer.AdminLogin), (item.QuantityBefore, item.QuantityAfter, item.UserLogin));
            // The position now holds 9, and one of the two positions is processed.
            Assert.Equal((9m, 1), ((await takings.Position(counted.Id)).QuantityAfter, (await takings.Get(id)).ProcessedItems));
            // A recheck adds a second item to the same position; a second recheck of the same item
            // is refused.
            await takings.PositionItemsReorderChecking(item.Id);
            Assert.Equal(2, (await takings.PositionItems(counted.Id)).Count);
            await Assert.ThrowsAsync<WmsException>(() => takings.PositionItemsReorderChecking(item.Id));

            // Closing books the counted position while the second material is still uncounted.
            await takings.Close(id);

            Assert.Equal(StockTakingElementStatus.Booked, (await takings.Get(id)).Status);
            // Booking stamps the counted material's DateLastStockTaken, looked up here by its
            // reference.
            Assert.NotNull((await client.ApiClientFactory.Create<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = stock.MaterialReferences[0], SearchReference = true })).DateLastStockTaken);
            await Assert.ThrowsAsync<WmsException>(() => takings.Close(id));

            // Archive takes the ids of positions to archive; only the uncounted one is passed, and
            // only it appears in the archive below.
            await takings.Archive(id, new List<long> { missing.Id });

            Assert.Equal(StockTakingElementStatus.Archived, (await takings.Get(id)).Status);
            var archives = client.ApiClientFactory.Create<IArchivalStockTakingClient>();
            var archive = (await archives.List()).Single(d => d.Name == stock.Prefix + "/IC");
            var archived = Assert.Single(await archives.Positions(archive.Id));
            // The archived position is the second material with its quantity of 4 from before the
            // taking.
            Assert.Equal((stock.MaterialReferences[1], 4m), (archived.MaterialBeforeReference, archived.QuantityBefore));
        }

        [Fact]
        public async Task An_open_continuous_stock_taking_cannot_be_archived_nor_its_uncounted_items_rechecked_and_is_deleted()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var takings = client.ApiClientFactory.Create<IContinuousStockTakingClient>();
            var (id, positions) = await OpenAsync(client, stock);
            // Single throws unless the freshly opened position already holds exactly one item;
            // that item is used for the refused recheck.
            var item = (await takings.PositionItems(positions[0].Id)).Single();

            // Archiving is refused while the taking is still open.
            await Assert.ThrowsAsync<WmsException>(() => takings.Archive(id, positions.Select(p => p.Id).ToList()));
            await Assert.ThrowsAsync<WmsException>(() => takings.PositionItemsReorderChecking(item.Id));
            await takings.Delete(id);

            // After deletion Get returns null instead of throwing.
            Assert.Null(await takings.Get(id));
        }
    }
}
