/*
 * Runs periodic stock-takings over a setup's first place. OpenAsync defines an "INW" number series
 * and opens a taking over every material, warehouse and site but only that place; the tests then
 * count, book, close and archive it, or check the refusals. While a taking is open its units are
 * blocked; booking writes the counted quantities to the units and unblocks them, and closing moves
 * the document into the archive, where it is found by its name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.StockTaking
{
    public class StockTakingTests
    {
        private static async Task<long> OpenAsync(WmsApiClient client, StockSetup stock, string name = "/INW")
        {
            // The name parameter lets a second taking over the same place differ from the first in
            // name only.
            var number = await Numbering.DefineAsync(client, DocumentType.StockTaking, "INW");
            return await client.ApiClientFactory.Create<IStockTakingClient>().Open(new StockTakingParametersDto
            {
                Name = stock.Prefix + name,
                DocumentNumberId = number.Id,
                AllMaterials = true,
                AllWarehouses = true,
                AllSites = true,
                AllPlaces = false,
                PlacesReferences = new List<string> { stock.PlaceReferences[0] },
            });
        }

        [Fact]
        public async Task A_periodic_stock_taking_finds_one_difference_books_it_and_is_closed_into_the_archive()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            // The asserts below show LU1 starting above its count of 8 and LU2 keeping 4.
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            var takings = client.ApiClientFactory.Create<IStockTakingClient>();

            var id = await OpenAsync(client, stock);

            var positions = await takings.Positions(id);
            Assert.Equal(new[] { stock.Prefix + "-LU1", stock.Prefix + "-LU2" }, positions.Select(p => p.LogisticUnitReference).OrderBy(r => r));
            // Every unit on the counted place is blocked while the taking is open.
            Assert.All((await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items, u => Assert.True(u.Blocked));
            foreach (var position in positions)
            {
                // LU1 is counted at 8; every other position is confirmed at its before quantity,
                // so exactly one difference is booked.
                position.QuantityAfter = position.LogisticUnitReference == stock.Prefix + "-LU1" ? 8m : position.QuantityBefore;
                // Each after field is copied from its before counterpart, so price, material,
                // place and nested place stay as they were and only the quantity differs.
                position.PriceAfter = position.PriceBefore;
                position.MaterialAfterReference = position.MaterialBeforeReference;
                position.PlaceAfterReference = position.PlaceBeforeReference;
                position.NestedPlaceAfter = position.NestedPlaceBefore;
                await takings.UpdatePosition(position.Id, position);
            }
            // Every position is in status Inventarisiert once all of them have been filled in.
            Assert.All(await takings.Positions(id), p => Assert.Equal(StockTakingElementStatus.Inventarisiert, p.Status));

            await takings.Book(id);

            Assert.Equal(StockTakingElementStatus.Booked, (await takings.Get(id)).Status);
            var units = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items;
            // LU1 holds its counted 8 and LU2 its unchanged 4.
            Assert.Equal(8m, units.Single(u => u.Id == stock.LogisticUnitIds[0]).Quantity);
            Assert.Equal(4m, units.Single(u => u.Id == stock.LogisticUnitIds[1]).Quantity);
            Assert.All(units, u => Assert.False(u.Blocked));
            // A taking can be booked only once.
            await Assert.ThrowsAsync<WmsException>(() => takings.Book(id));

            await takings.Close(id);

            // A closed taking is no longer found by Get; it lives on in the archive under its
            // name.
            Assert.Null(await takings.Get(id));
            var archives = client.ApiClientFactory.Create<IArchivalStockTakingClient>();
            var archive = (await archives.List()).Single(d => d.Name == stock.Prefix + "/INW");
            var archived = await archives.Positions(archive.Id);
            Assert.Equal(new decimal?[] { 4m, 8m }, archived.Select(p => p.QuantityAfter).OrderBy(q => q));
            // Archived positions report their status as text.
            Assert.All(archived, p => Assert.Equal("Booked", p.Status));
        }

        [Fact]
        public async Task Units_already_under_a_stock_taking_cannot_be_taken_again_and_an_open_one_cannot_be_closed()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var takings = client.ApiClientFactory.Create<IStockTakingClient>();
            var id = await OpenAsync(client, stock);

            // A second taking over the same place, under a different name, is refused because its
            // units already belong to the open one.
            await Assert.ThrowsAsync<WmsException>(() => OpenAsync(client, stock, "/INW2"));
            // Closing a taking that has not been booked is refused.
            await Assert.ThrowsAsync<WmsException>(() => takings.Close(id));

            // The refused calls left the open taking with its two positions.
            Assert.Equal(2, (await takings.Positions(id)).Count);
        }
    }
}
