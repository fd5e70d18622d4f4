/*
 * Tests for shipping (WZ) correction documents. Each test builds its own FinanceData and a
 * shipment through ShippedGoods.Create. CorrectionOf turns that shipment into a correction that
 * changes nothing, and the tests then alter planned quantities before saving. The checks cover the
 * saved status and value, and the follow-up receipt ("/+") and shipping ("/-") documents a
 * correction produces. They also cover when the correction can close, paying it, offering it to
 * handhelds, deleting it, and refusing a correction that changes nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Tests.Finance
{
    public class CorrectionDocumentTests
    {
        /// <summary>A correction of the shipment with every position as shipped, as the correction view starts it.</summary>
        internal static async Task<CorrectionDocumentDto> CorrectionOf(FinanceData data, ShippedGoods goods)
        {
            // Every position starts with planned values equal to the "before" values. The Value
            // calls throw if a shipped position has no quantity or price.
            var positions = await data.Api<IShippingDocumentClient>().Positions(goods.ShippingDocumentId);
            return new CorrectionDocumentDto
            {
                Number = FinanceData.Unique("WZK"),
                DocumentType = CorrectionDocumentType.WZ,
                DocumentNumber = await data.Numbering(DocumentType.CorrectionShippingDocument),
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now,
                ShippingDocument = new ShippingDocumentDto { Id = goods.ShippingDocumentId },
                Recipient = goods.Recipient,
                Currency = data.Currency,
                CurrencyExchangeRate = 1m,
                Positions = positions.Select(p => new CorrectionDocumentPositionDto
                {
                    Id = p.Id,
                    Material = p.Material,
                    MeasurementUnit = p.Unit,
                    QuantityBefore = p.Quantity.Value,
                    PlannedQuantity = p.Quantity.Value,
                    NetUnitPriceBeforeInCurrency = p.NetUnitPriceInCurrency.Value,
                    NetUnitPriceInCurrency = p.NetUnitPriceInCurrency.Value,
                    TaxRateBefore = p.TaxRate,
                    TaxRate = p.TaxRate,
                }).ToList(),
            };
        }

        [Fact]
        public async Task A_return_on_a_shipping_correction_makes_a_receipt_and_closes_with_it()
        {
            var data = await FinanceData.Create();
            var goods = await ShippedGoods.Create(data);
            var corrections = data.Api<ICorrectionDocumentClient>();
            var correction = await CorrectionOf(data, goods);
            // Lowering the 3-unit position to 2 returns 1 unit. That unit shows up below as the
            // single receipt position of quantity 1.
            correction.Positions.Single(p => p.QuantityBefore == 3).PlannedQuantity = 2;

            var id = await corrections.CreateCorrection(0, correction);

            var saved = (await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single();
            Assert.Equal(CorrectionDocumentStatus.Edition, saved.Status);
            Assert.Equal(20.00m, saved.PlannedNetValueInCurrency);
            // Only the changed position is stored on the correction.
            Assert.Equal(2m, Assert.Single(await corrections.FindCorrectionPositions(id)).PlannedQuantity);
            var receipt = await corrections.FindDeliveryDocumentOfCorrectionDocument(id);
            // The receipt is numbered after the correction, with the suffix "/+".
            Assert.Equal(saved.Number + "/+", receipt.Number);
            Assert.Equal(1m, Assert.Single(await corrections.FindDeliveryDocumentPositionsOfCorrectionDocument(id)).PlannedQuantity);
            Assert.True(await corrections.CheckIfDocumentCouldBeEdited(id));

            // While the returned goods have not been received, closing leaves the correction in
            // Edition.
            await corrections.TryCloseCorrectionDocument(id);
            Assert.Equal(CorrectionDocumentStatus.Edition, (await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single().Status);

            // Once the receipt is received at the shipment's place, the same close call moves the
            // correction to Closed.
            await ShippedGoods.Receive(data, receipt.Id, goods.PlaceReference);
            await corrections.TryCloseCorrectionDocument(id);
            Assert.Equal(CorrectionDocumentStatus.Closed, (await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single().Status);
        }

        [Fact]
        public async Task Editing_a_shipping_correction_replaces_its_follow_up_documents()
        {
            var data = await FinanceData.Create();
            var goods = await ShippedGoods.Create(data);
            var corrections = data.Api<ICorrectionDocumentClient>();
            var correction = await CorrectionOf(data, goods);
            correction.Positions.Single(p => p.QuantityBefore == 3).PlannedQuantity = 2;
            // This makes one return (3 to 2) and one extra shipment (2 to 3), so both a receipt
            // and a shipping follow-up exist.
            correction.Positions.Single(p => p.QuantityBefore == 2).PlannedQuantity = 3;
            var id = await corrections.CreateCorrection(0, correction);

            // The desk edits the row of its list, with the positions it loads.
            correction = (await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single();
            correction.Positions = await corrections.FindCorrectionPositions(id, false);
            // After the edit, 3 to 1 returns 2 and 2 to 5 ships 3. The follow-ups are expected to
            // carry 2 and 3 instead of the earlier 1 and 1.
            correction.Positions.Single(p => p.QuantityBefore == 3).PlannedQuantity = 1;
            correction.Positions.Single(p => p.QuantityBefore == 2).PlannedQuantity = 5;
            await corrections.UpdateCorrectionDocument(id, correction);

            Assert.Equal(correction.Number + "/+", (await corrections.FindDeliveryDocumentOfCorrectionDocument(id)).Number);
            // The shipping follow-up has the suffix "/-".
            Assert.Equal(correction.Number + "/-", (await corrections.FindShippingDocumentOfCorrectionDocument(id)).Number);
            Assert.Equal(2m, Assert.Single(await corrections.FindDeliveryDocumentPositionsOfCorrectionDocument(id)).PlannedQuantity);
            Assert.Equal(3m, Assert.Single(await corrections.FindShippingDocumentPositionsOfCorrectionDocument(id)).PlannedQuantity);
        }

        [Fact]
        public async Task A_shipping_correction_is_paid_offered_to_handhelds_and_deleted()
        {
            var data = await FinanceData.Create();
            var goods = await ShippedGoods.Create(data);
            var corrections = data.Api<ICorrectionDocumentClient>();
            var correction = await CorrectionOf(data, goods);
            correction.Positions.Single(p => p.QuantityBefore == 2).PlannedQuantity = 1;
            var id = await corrections.CreateCorrection(0, correction);

            // Payment and handheld availability are set after creation and read back through the
            // list.
            await corrections.SetCorrectionDocumentAmountPaid(id, 12.50m);
            await corrections.SetMobileDevicesAvailableDocument(id, true);

            var saved = (await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single();
            Assert.Equal(12.50m, saved.AmountPaid);
            Assert.True(saved.AvailableOnMobileDevices);
            await corrections.DeleteCorrection(id);
            // After deletion, the id no longer appears in the list.
            Assert.Empty((await corrections.List(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items);
        }

        [Fact]
        public async Task A_shipping_correction_that_changes_nothing_is_refused()
        {
            var data = await FinanceData.Create();
            var goods = await ShippedGoods.Create(data);

            // The unchanged correction from CorrectionOf is rejected with a WmsException.
            await Assert.ThrowsAsync<WmsException>(async () => await data.Api<ICorrectionDocumentClient>().CreateCorrection(0, await CorrectionOf(data, goods)));
        }
    }
}
