/*
 * Integration tests of production orders, plus helpers that MachineWorkTests also calls.
 * ProductAsync builds a stock setup and a product with a two-row recipe. OrderAsync defines the ZP
 * numbering and places a one-line order for that product with its own recipient. FinishLineAsync
 * closes a line through a user created for that purpose. The tests cover creating and deleting an
 * order, finishing a line at the desk, a finished line's receipt not holding up a later supplier
 * delivery, issuing components and receiving the product, and the summed material demand. Status
 * changes that follow a call are polled with BackgroundTests.EventuallyAsync instead of being read
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.Production
{
    public class ProductionTests
    {
        /// <summary>A product made of 2 x component 1 and 0.5 x component 2 (the stock setup's materials), with its recipe.</summary>
        internal static async Task<(StockSetup Stock, long ProductId)> ProductAsync(WmsApiClient client)
        {
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            var materials = client.ApiClientFactory.Create<IMaterialClient>();
            // The product is a new material named from the prefix, using the stock setup's unit
            // and tax rate.
            var productId = await StockFixture.CreateMaterialAsync(client, stock.Prefix + "-PROD", stock.Unit, stock.TaxRate);
            // Rows go in by PositionOrder, and each row repeats the product Id next to its raw
            // material.
            await materials.SaveRecipe(productId, new List<MaterialRecipeDto>
            {
                new MaterialRecipeDto { PositionOrder = 1, Product = new MaterialDto { Id = productId }, RawMaterial = new MaterialDto { Id = stock.MaterialIds[0] }, Quantity = 2m },
                new MaterialRecipeDto { PositionOrder = 2, Product = new MaterialDto { Id = productId }, RawMaterial = new MaterialDto { Id = stock.MaterialIds[1] }, Quantity = 0.5m },
            });
            return (stock, productId);
        }

        /// <summary>
        /// Defines the ZP numbering on each call and uses the number that call returns. The
        /// recipient reference is built from the order number and recipientSuffix. A second order
        /// with the same number can therefore get a distinct recipient, so it clashes only on the
        /// number.
        /// </summary>
        internal static async Task<long> OrderAsync(WmsApiClient client, string number, long productId, decimal quantity, string recipientSuffix = "")
        {
            var documentNumber = await Numbering.DefineAsync(client, DocumentType.ProductionDocument, "ZP");
            var recipientId = await client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = number + "-R" + recipientSuffix, Name = number + " customer" });
            // The order takes the default currency, is issued now and planned for tomorrow, and
            // has one line of the given quantity.
            var currency = await client.ApiClientFactory.Create<ICurrencyClient>().GetDefault();
            return await client.ApiClientFactory.Create<IProductionDocumentClient>().Create(new ProductionDocumentDto
            {
                Number = number,
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now.AddDays(1),
                DocumentNumber = documentNumber,
                Recipient = new RecipientDto { Id = recipientId },
                Currency = currency,
                Positions = new List<ProductionDocumentPositionDto>
                {
                    new ProductionDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = productId }, PlannedQuantity = quantity },
                },
            });
        }

        /// <summary>Finishes the line as the desk does, signed in as a user whose weight tolerance (1) lets a line without weighed goods close.</summary>
        internal static async Task FinishLineAsync(ApiServer server, WmsApiClient client, string prefix, long lineId)
        {
            var users = client.ApiClientFactory.Create<IUserClient>();
            // The login comes from the prefix, so the helper can run once per stock setup. A
            // second call with the same prefix would try to create a login that is already taken.
            var login = prefix + "-USR";
            await users.CreateUser(new UserDto { Login = login, Password = "pass1" });
            // Starts from the default mobile settings, so only the weight tolerance differs.
            var settings = await users.DefaultUserMobileSettings();
            settings.ProductionDeliveryShippingWeightPercentDifference = 1m;
            // The settings are saved against a user Id, so the new user's Id is looked up by
            // login.
            await users.UpdateUserMobileSettings((await users.List()).Single(u => u.Login == login).Id, settings);
            // The line is closed through a client signed in as that user, so the line is closed by
            // the new user rather than by the admin.
            await server.Client(login, "pass1").ApiClientFactory.Create<IProductionDocumentClient>().ChangePositionStatus(lineId, ProductionDocumentPositionStatus.Closed);
        }

        [Fact]
        public async Task A_production_order_with_a_line_is_created_listed_and_deleted()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var (stock, productId) = await ProductAsync(client);
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();

            var id = await OrderAsync(client, stock.Prefix + "/ZP", productId, 3m);

            var document = await production.Get(id);
            Assert.Equal(stock.Prefix + "/ZP", document.Number);
            var line = (await production.PositionsOfDocument(id)).Single();
            Assert.Equal(productId, line.Material.Id);
            Assert.Equal(3m, line.PlannedQuantity);
            // Filters lines to issue dates up to yesterday, which excludes the order issued today.
            // The only check is that Items.Count agrees with the reported Count.
            var earlier = await production.Positions(new ProductionDocumentPositionFilterDto { IssueDateFilter = new DateFilterDto { DateToAvailable = true, DateTo = DateTime.Today.AddDays(-1) } });
            Assert.Equal(earlier.Items.Count, earlier.Count);
            // A second order with the same number is refused even with a different recipient
            // suffix.
            await Assert.ThrowsAsync<WmsException>(() => OrderAsync(client, stock.Prefix + "/ZP", productId, 1m, "-2"));

            await production.Delete(id);
            // After deletion, any exception from Get passes, because ThrowsAnyAsync<Exception>
            // accepts every exception type.
            await Assert.ThrowsAnyAsync<Exception>(() => production.Get(id));
        }

        [Fact]
        public async Task A_line_finished_at_the_desk_finishes_its_order_and_is_not_cancelled_after()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var (stock, productId) = await ProductAsync(client);
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            var id = await OrderAsync(client, stock.Prefix + "/ZP", productId, 2m);
            var lineId = (await production.PositionsOfDocument(id)).Single().Id;

            await FinishLineAsync(server, client, stock.Prefix, lineId);

            // The order reaches Done with no direct call, so its status is polled until it does.
            // The line itself must then be Done as well.
            await Background.BackgroundTests.EventuallyAsync(async () => (await production.Get(id)).Status == ProductionDocumentStatus.Done, server.Log);
            Assert.Equal(ProductionDocumentPositionStatus.Done, (await production.PositionsOfDocument(id)).Single().Status);
            // A line that is Done can no longer be cancelled.
            await Assert.ThrowsAsync<WmsException>(() => production.ChangePositionStatus(lineId, ProductionDocumentPositionStatus.Canceled));
        }

        [Fact]
        public async Task A_line_finished_with_its_PW_holds_up_no_later_delivery_received_short_on_a_handheld()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var (stock, productId) = await ProductAsync(client);
            // The PW numbering has to exist before the line's receipt is made.
            await Numbering.DefineAsync(client, DocumentType.Income, "PW");
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var lineId = (await production.PositionsOfDocument(await OrderAsync(client, stock.Prefix + "/ZP", productId, 2m))).Single().Id;
            // Makes the line's receipt. The line is then finished without receiving anything, and
            // the receipt turning Cancelled is awaited before the test goes on.
            var receiptId = await production.ProductionDocumentPositionIncome(lineId);
            await FinishLineAsync(server, client, stock.Prefix, lineId);
            await Background.BackgroundTests.EventuallyAsync(async () => (await deliveries.Get(receiptId)).DocumentStatus == DocumentStatus.Cancelled, server.Log);

            // Creates a supplier order of 10 of component 1, then a delivery of 10 tied to that
            // order by its number.
            var supplierId = await StockFixture.CreateSupplierAsync(client, stock.Prefix);
            var material = new[] { stock.MaterialIds[0] };
            var orderId = await StockFixture.CreateDeliveryAsync(client, stock.Prefix + "/ZD", supplierId, material, new[] { 10m }, stock.Unit, stock.TaxRate, DeliveryDocumentType.Order);
            var deliveryId = await StockFixture.CreateDeliveryAsync(client, stock.Prefix + "/PZ", supplierId, material, new[] { 10m }, stock.Unit, stock.TaxRate,
                orderNumber: (await deliveries.Get(orderId)).Number);
            var mobile = client.ApiClientFactory.Create<IMobileDeliveryDocumentClient>();
            // A handheld books only 6 of the 10 and then closes the delivery.
            await mobile.CreatePositionItem((await deliveries.DocumentPositions(deliveryId)).Single().Id,
                new LogisticUnitDto { Reference = stock.Prefix + "-H1", Material = new MaterialDto { Id = material[0] }, PlaceReference = stock.PlaceReferences[0], Quantity = 6m });
            await mobile.Close(deliveryId);

            // The delivery ends flagged QuantityFail for the shortfall, and the supplier order
            // becomes PartiallyClosed even though the production receipt was cancelled earlier.
            await Background.BackgroundTests.EventuallyAsync(async () => (await deliveries.Get(deliveryId)).QuantityFail, server.Log);
            Assert.Equal(DocumentStatus.PartiallyClosed, (await deliveries.Get(orderId)).DocumentStatus);
        }

        [Fact]
        public async Task A_production_line_issues_its_components_and_receives_the_product_once()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var (stock, productId) = await ProductAsync(client);
            await Numbering.DefineAsync(client, DocumentType.ZD, "ZD");
            await Numbering.DefineAsync(client, DocumentType.RW, "RW");
            await Numbering.DefineAsync(client, DocumentType.Income, "PW");
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            var id = await OrderAsync(client, stock.Prefix + "/ZP", productId, 3m);
            var lineId = (await production.PositionsOfDocument(id)).Single().Id;

            // Outcome makes the component issue and Income makes the product receipt. Calling each
            // one again must return the same Id rather than create another document.
            var issueId = await production.ProductionDocumentPositionOutcome(lineId);
            var receiptId = await production.ProductionDocumentPositionIncome(lineId);

            Assert.Equal(issueId, await production.ProductionDocumentPositionOutcome(lineId));
            Assert.Equal(receiptId, await production.ProductionDocumentPositionIncome(lineId));
            var issue = await client.ApiClientFactory.Create<IShippingDocumentClient>().Positions(issueId);
            // 3 products × 2 = 6 of component 1 and 3 × 0.5 = 1.5 of component 2 are planned for
            // issue.
            Assert.Equal(6m, issue.Single(p => p.Material.Id == stock.MaterialIds[0]).PlannedQuantity);
            Assert.Equal(1.5m, issue.Single(p => p.Material.Id == stock.MaterialIds[1]).PlannedQuantity);
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var receipt = await deliveries.Get(receiptId);
            // The receipt is read and its positions are loaded and attached. The single product
            // line then gets a logistic unit before the whole DTO goes to Receive.
            receipt.Positions = await deliveries.DocumentPositions(receiptId);
            var line = receipt.Positions.Single();
            Assert.Equal(productId, line.Material.Id);
            Assert.Equal(3m, line.PlannedQuantity);

            // One unit of 3 products goes on the second stock place, at the line's own net price.
            line.LogisticUnits = new List<LogisticUnitDto>
            {
                new LogisticUnitDto { Material = new MaterialDto { Id = productId }, PlaceReference = stock.PlaceReferences[1], Quantity = 3m, NetUnitPrice = line.NetUnitPrice },
            };
            await deliveries.Receive(receiptId, receipt);

            // Receiving must have put exactly one unit on the second place, holding all 3
            // products.
            var produced = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single();
            Assert.Equal(productId, produced.Material.Id);
            Assert.Equal(3m, produced.Quantity);

            await client.ApiClientFactory.Create<IShippingDocumentClient>().AutoRelease(issueId);

            var components = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items;
            // After the release, 10 − 6 = 4 of component 1 and 4 − 1.5 = 2.5 of component 2 remain
            // on the first place, which matches the 10 and 4 passed to StockSetup.CreateAsync.
            // Units with no Quantity count as 0.
            Assert.Equal(4m, components.Where(u => u.Material.Id == stock.MaterialIds[0]).Sum(u => u.Quantity ?? 0));
            Assert.Equal(2.5m, components.Where(u => u.Material.Id == stock.MaterialIds[1]).Sum(u => u.Quantity ?? 0));
            // Releasing the issue left the received products where they were.
            Assert.Equal(3m, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Where(u => u.Material.Id == productId).Sum(u => u.Quantity ?? 0));
        }

        [Fact]
        public async Task The_material_demand_of_an_order_sums_the_recipe_over_its_lines()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var (stock, productId) = await ProductAsync(client);
            var production = client.ApiClientFactory.Create<IProductionDocumentClient>();
            var id = await OrderAsync(client, stock.Prefix + "/ZP", productId, 3m);
            // A second line of 1 brings the order to 3 + 1 = 4 products.
            await production.CreatePosition(id, new ProductionDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Id = productId }, PlannedQuantity = 1m });

            var demand = await production.Demand(id);

            // Demand has one entry per raw material, summed over both lines: 4 × 2 = 8 and 4 × 0.5
            // = 2.
            Assert.Equal(2, demand.Count);
            Assert.Equal(8m, demand.Single(d => d.Material.Id == stock.MaterialIds[0]).PlannedQuantity);
            Assert.Equal(2m, demand.Single(d => d.Material.Id == stock.MaterialIds[1]).PlannedQuantity);
        }
    }
}
