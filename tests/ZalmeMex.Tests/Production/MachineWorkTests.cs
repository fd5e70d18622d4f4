/*
 * Tests production on machines. An order's line is split into steps, one for each machine the
 * product is set up on, and workers record items on those steps at the desk or on a handheld.
 * OrderOnMachinesAsync builds the common starting point: a product from
 * ProductionTests.ProductAsync set up on a saw and a planer, and an order of 3. It returns the
 * line's two steps along with the signed-in admin, who serves as the worker. The handheld test
 * calls the mobile routes with raw PUT requests, where each refusal surfaces as
 * HttpRequestException. The last test follows an order through the ongoing production report
 * instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.Production
{
    public class MachineWorkTests
    {
        /// <summary>An order of 3 products made on a saw (step 1) and then a planer (step 2); returns the steps of its line.</summary>
        private static async Task<(long DocumentId, long LineId, ProductionPositionMachineDto Saw, ProductionPositionMachineDto Planer, UserDto Worker)> OrderOnMachinesAsync(WmsApiClient client)
        {
            var (stock, productId) = await ProductionTests.ProductAsync(client);
            var machines = client.ApiClientFactory.Create<IMachineClient>();
            // Machine references carry the stock prefix, so each call creates new machines.
            var sawId = await machines.Create(new MachineDto { Reference = stock.Prefix + "-SAW", Name = "Piła" });
            var planerId = await machines.Create(new MachineDto { Reference = stock.Prefix + "-PLN", Name = "Strugarka" });
            // Sets up the product on both machines. OrderItem fixes the step order (saw 1, planer
            // 2), and Quantity is the value the steps later report as PlannedTime.
            await client.ApiClientFactory.Create<IMaterialClient>().SaveMachines(productId, new MaterialDto
            {
                Id = productId,
                IsOnMachines = true,
                Machines = new List<MaterialMachineDto>
                {
                    new MaterialMachineDto { Machine = new MachineDto { Id = sawId }, Quantity = 2, OrderItem = 1 },
                    new MaterialMachineDto { Machine = new MachineDto { Id = planerId }, Quantity = 3, OrderItem = 2 },
                },
            });
            var documentId = await ProductionTests.OrderAsync(client, stock.Prefix + "/ZP", productId, 3m);
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            // The order has one line, so Single both finds it and checks that no extra line
            // appeared.
            var lineId = (await production.PositionsOfDocument(documentId)).Single().Id;
            var steps = await production.MachinesOfPosition(lineId);
            // The steps are picked by machine Id, and the signed-in admin is returned as the
            // worker.
            return (documentId, lineId, steps.Single(s => s.Machine.Id == sawId), steps.Single(s => s.Machine.Id == planerId),
                await client.ApiClientFactory.Create<IUserClient>().AuthenticatedUser());
        }

        [Fact]
        public async Task Work_items_are_recorded_at_the_desk_per_worker_on_a_machine_step()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            var (_, _, saw, planer, worker) = await OrderOnMachinesAsync(client);
            // PlannedTime matches each machine's Quantity (2 and 3). It is not scaled by the order
            // quantity of 3.
            Assert.Equal((1, 2m, 2, 3m), (saw.OrderItem, saw.PlannedTime, planer.OrderItem, planer.PlannedTime));

            var itemId = await production.CreateItemOfMachine(saw.Id, new ProductionPositionMachineItemDto { Worker = new UserDto { Id = worker.Id } });

            Assert.Equal(saw.Machine.Reference, (await production.MachineOfPosition(saw.Id)).Machine.Reference);
            // The item has no start time yet, so the default listing leaves it out. Only a call
            // with includeStartTimeIsNull: true returns it.
            Assert.Empty(await production.ItemsOfMachine(saw.Id));
            var item = Assert.Single(await production.ItemsOfMachine(saw.Id, includeStartTimeIsNull: true));
            Assert.Equal((itemId, worker.Id), (item.Id, item.Worker.Id));
            // An item with no worker is refused.
            await Assert.ThrowsAsync<WmsException>(() => production.CreateItemOfMachine(saw.Id, new ProductionPositionMachineItemDto()));
        }

        [Fact]
        public async Task A_handheld_starts_and_ends_machine_items_in_step_order_within_the_allowed_quantity()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            var (documentId, lineId, saw, planer, worker) = await OrderOnMachinesAsync(client);
            // The order is made visible to handhelds before any mobile calls are made.
            await production.ChangeMobileVisibility(documentId, true);
            var sawItem = await production.CreateItemOfMachine(saw.Id, new ProductionPositionMachineItemDto { Worker = new UserDto { Id = worker.Id } });
            var planerItem = await production.CreateItemOfMachine(planer.Id, new ProductionPositionMachineItemDto { Worker = new UserDto { Id = worker.Id } });
            // The using declaration disposes the handheld session when the test ends.
            using var handheld = await Handheld.SignInAsync(server);
            const string items = "mobile/production-documents/positions/machine/items";

            // Machines = { ... } adds the saw's Id to the filter's existing list. The only line on
            // that machine is this order's line.
            var listed = await client.ApiClientFactory.Create<IMobileProductionDocumentClient>().MobilePositions(new ProductionPositionMobileFilterDto { Machines = { saw.Machine.Id } });
            Assert.Equal(lineId, Assert.Single(listed).Id);
            // Ending an item that was never started is refused. So is starting the planer item
            // while the saw, step 1, is still open.
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{items}/{sawItem}/end?quantity=3"));
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{items}/{planerItem}/start"));
            await handheld.PutAsync($"{items}/{sawItem}/start");
            // A started item cannot be started a second time. Ending it with 7, which is more than
            // the 3 ordered, is refused.
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{items}/{sawItem}/start"));
            await Assert.ThrowsAsync<HttpRequestException>(() => handheld.PutAsync($"{items}/{sawItem}/end?quantity=7"));
            // Ending with 3, the full order quantity, is accepted.
            await handheld.PutAsync($"{items}/{sawItem}/end?quantity=3");
            await handheld.PutAsync($"{items}/{sawItem}/end?quantity=3"); // sent again, as a handheld retries

            var step = await production.MachineOfPosition(saw.Id);
            // The repeated end left the step at 3 rather than 3 + 3 = 6. The step also has an end
            // time now and carries the worker of its item.
            Assert.Equal(3m, step.Quantity);
            Assert.NotNull(step.EndTime);
            Assert.Equal(worker.Id, step.Worker.Id);
            // Now that step 1 has ended, the planer item can start.
            await handheld.PutAsync($"{items}/{planerItem}/start");
            Assert.NotNull((await production.MachineOfPosition(planer.Id)).StartTime);
        }

        [Fact]
        public async Task Ongoing_production_lists_new_orders_with_their_shipped_value_until_completed()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var (stock, productId) = await ProductionTests.ProductAsync(client);
            await Numbering.DefineAsync(client, DocumentType.ZD, "ZD");
            await Numbering.DefineAsync(client, DocumentType.RW, "RW");
            // Places an order of 2 of the recipe product, after the ZD and RW numberings are
            // defined.
            var id = await ProductionTests.OrderAsync(client, stock.Prefix + "/ZP", productId, 2m);
            var reports = client.ApiClientFactory.Create<IReportClient>();
            var lineId = (await client.ApiClientFactory.Create<IProductionDocumentClient>().PositionsOfDocument(id)).Single().Id;
            // The Id returned here is the one the filter below must find as the line's
            // InteriorOutcome document.
            var issueId = await client.ApiClientFactory.Create<IProductionDocumentClient>().ProductionDocumentPositionOutcome(lineId);
            var shipping = client.ApiClientFactory.Create<IShippingDocumentClient>();

            // The desk looks for the line's outcome order and its interior outcome by the types it reads.
            ShippingDocumentFilterDto Of(ShippingDocumentType type) => new ShippingDocumentFilterDto
            {
                FetchAll = true, ProductionDocumentPositions = new List<long> { lineId }, IncludeAllProductionDocumentPositions = false,
                IssueDate = null, IncludeAllTypes = false, Types = new List<ShippingDocumentType> { type },
            };
            // The line must have exactly one outcome order, and its interior outcome must be the
            // document that ProductionDocumentPositionOutcome returned.
            Assert.Single((await shipping.FindAll(Of(ShippingDocumentType.InteriorOutcomeOrder))).Items);
            Assert.Equal(issueId, (await shipping.FindAll(Of(ShippingDocumentType.InteriorOutcome))).Items.Single().Id);
            // The report is read only after this issue has been released.
            await shipping.AutoRelease(issueId);

            // 2 × 2 + 0.5 × 2 units of components issued at a net price of 2 each.
            Assert.Equal(10m, (await reports.OngoingProduction()).Single(x => x.ProductionDocument.Id == id).TotalNettoValue);
            // Closing the order drops it from the ongoing production report.
            await client.ApiClientFactory.Create<IProductionDocumentClient>().ChangeStatus(id, ProductionDocumentStatus.Closed);
            Assert.DoesNotContain(await reports.OngoingProduction(), x => x.ProductionDocument.Id == id);
        }
    }
}
