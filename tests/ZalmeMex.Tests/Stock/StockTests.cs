/*
 * Checks basic work on logistic units. A unit is created, read by id and by reference, edited and
 * deleted, and the unit count of its place is followed throughout. Two tests move stock through
 * the mobile client: one moves a whole unit, the other moves a material by quantity, splitting the
 * stock. The assertions expect the setup to place two units on the first place, holding 10 of the
 * first material and 4 of the second when those quantities are given.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Tests.Stock
{
    public class StockTests
    {
        [Fact]
        public async Task Logistic_units_are_created_edited_found_by_reference_and_deleted()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();

            // The new unit lands on place 0 next to the setup's two units, so the count there goes
            // to 3.
            var id = await units.Create(new LogisticUnitDto
            {
                Reference = stock.Prefix + "-LU3",
                Material = new MaterialDto { Id = stock.MaterialIds[0] },
                PlaceReference = stock.PlaceReferences[0],
                Quantity = 7m,
                NetUnitPrice = 3m,
            });
            var created = await units.One(id);
            Assert.Equal(7m, created.Quantity);
            // One also accepts a reference and must find the same unit as the id lookup.
            Assert.Equal(id, (await units.One(stock.Prefix + "-LU3")).Id);
            Assert.Equal(3, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Count);

            // Update takes the whole dto read back above, so only the quantity and comment change.
            created.Quantity = 5m;
            created.UserComment = "counted again";
            await units.Update(id, created);
            var edited = await units.One(id);
            Assert.Equal(5m, edited.Quantity);
            Assert.Equal("counted again", edited.UserComment);

            await units.Delete(id);
            // Deleting the unit brings place 0 back to the setup's two units.
            Assert.Equal(2, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Count);
        }

        [Fact]
        public async Task A_unit_is_moved_to_another_place_on_a_handheld()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);

            // Moves the first unit whole to place 1 at nested position 0.
            await client.ApiClientFactory.Create<IMobileLogisticUnitClient>().MoveTask(stock.LogisticUnitIds[0], null, stock.PlaceIds[1], 0);

            var moved = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single();
            Assert.Equal(stock.LogisticUnitIds[0], moved.Id);
            Assert.Equal(stock.PlaceReferences[1], moved.PlaceReference);
            // Only the second unit is left on place 0, showing the first one moved rather than
            // being copied.
            Assert.Equal(stock.LogisticUnitIds[1], (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Single().Id);
        }

        [Fact]
        public async Task Material_moved_by_quantity_splits_the_stock_and_refuses_more_than_is_on_the_place()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            var mobile = client.ApiClientFactory.Create<IMobileLogisticUnitClient>();

            // Moves 3 of the first material from place 0 to place 1. This splits the 10 and leaves
            // 7 behind.
            await mobile.MoveMaterial(stock.MaterialIds[0], stock.PlaceIds[0], stock.PlaceIds[1], 3m, 0);

            Assert.Equal(3m, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single().Quantity);
            Assert.Equal(7m, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Single(u => u.Material.Id == stock.MaterialIds[0]).Quantity);
            // Both calls are refused: 5 exceeds the 4 of the second material on the place, and a
            // negative quantity is not accepted.
            await Assert.ThrowsAsync<WmsException>(() => mobile.MoveMaterial(stock.MaterialIds[1], stock.PlaceIds[0], stock.PlaceIds[1], 5m, 0));
            await Assert.ThrowsAsync<WmsException>(() => mobile.MoveMaterial(stock.MaterialIds[1], stock.PlaceIds[0], stock.PlaceIds[1], -1m, 0));
        }
    }
}
