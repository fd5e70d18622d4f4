/*
 * Exercises the purchase-document API with one cost document built for each test, from a fresh
 * supplier and a fresh purchase numbering with two net-priced lines at 23% and 8%. The tests save,
 * edit, delete and pay the document, and check that it is refused without a supplier. Results are
 * read back by the document's unique number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Purchase;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Tests.Finance
{
    public class PurchaseTests
    {
        /// <summary>
        /// A cost document of a supplier of its own: 4 x 12.50 at 23% and 1 x 99.99 at 8%, so net
        /// 50.00 + 99.99 = 149.99, tax 11.50 + 8.00 = 19.50, gross 169.49.
        /// </summary>
        private static async Task<PurchaseDocumentDto> NewDocument(FinanceData data)
        {
            // The unique reference and name make the supplier new for each document.
            var name = FinanceData.Unique("FINS");
            var supplierId = await data.Api<ISupplierClient>().Create(new SupplierDto { Reference = name, Name = name });
            // No purchase numbering comes with a new database: the user adds one (a parent that is
            // not stored leaves it without a parent) before the first cost document.
            var numberingName = FinanceData.Unique("ZK");
            var numberingId = await data.Api<IDocumentNumberClient>().Create(new DocumentNumberDto
            {
                DocumentType = DocumentType.Purchase_document, DocumentName = numberingName, ActualPattern = "[Name]/[Number]", LastNumberTime = DateTime.Now,
                Parent = new DocumentNumberDto(),
            });
            // The number is unique too, which lets Find pick out this document by number alone.
            return new PurchaseDocumentDto
            {
                Type = PurchaseDocumentType.Regular,
                Number = FinanceData.Unique("ZK"),
                IssueTime = DateTime.Today,
                ServiceTime = DateTime.Today,
                PaymentTime = DateTime.Today.AddDays(7),
                Supplier = new SupplierDto { Id = supplierId },
                Currency = data.Currency,
                DocumentNumber = new DocumentNumberDto { Id = numberingId },
                PositionAmountCalculationType = PositionAmountCalculationType.Netto,
                Positions = new List<PurchaseDocumentPositionDto>
                {
                    Position(data, "Screws", data.Rate23, 4, 12.50m, 1),
                    Position(data, "Manual", data.Rate8, 1, 99.99m, 2),
                },
            };
        }

        /// <summary>
        /// Builds a line priced net. Its gross unit price is net × (1 + rate), rounded to two
        /// places with Math.Round's default to-even rounding: 12.50 × 1.23 = 15.375 becomes 15.38,
        /// and 99.99 × 1.08 = 107.9892 becomes 107.99. Its line net is quantity × price, unrounded:
        /// 4 × 12.50 = 50.00.
        /// </summary>
        private static PurchaseDocumentPositionDto Position(FinanceData data, string name, TaxRateDto rate, decimal quantity, decimal netPrice, int order) =>
            new PurchaseDocumentPositionDto
            {
                PositionOrder = order,
                Name = name,
                Quantity = quantity,
                NetUnitPriceInCurrency = netPrice,
                GrossUnitPriceInCurrency = Math.Round(netPrice * (1 + rate.Value), 2),
                NetValueInCurrency = quantity * netPrice,
                TaxRate = rate,
                MeasurementUnit = data.Unit,
            };

        /// <summary>
        /// Lists documents by NumberFilter; SingleOrDefault gives null when nothing matches and
        /// throws when more than one does.
        /// </summary>
        private static async Task<PurchaseDocumentDto> Find(FinanceData data, string number) =>
            (await data.Api<IPurchaseDocumentClient>().List(new PurchaseDocumentFilterDto { NumberFilter = number })).Items.SingleOrDefault();

        [Fact]
        public async Task A_purchase_document_is_saved_with_sums_per_tax_rate_edited_and_deleted()
        {
            var data = await FinanceData.Create();
            var purchases = data.Api<IPurchaseDocumentClient>();
            var document = await NewDocument(data);

            var id = await purchases.Create(document);

            var saved = await Find(data, document.Number);
            // The saved sums are 50.00 + 99.99 = 149.99 net, 11.50 + 8.00 = 19.50 tax and 169.49
            // gross.
            Assert.Equal(149.99m, saved.NetValueInCurrency);
            Assert.Equal(19.50m, saved.TaxValueInCurrency);
            Assert.Equal(169.49m, saved.GrossValueInCurrency);
            var positions = await purchases.Positions(id, new PurchaseDocumentPositionFilterDto());
            // The names are sorted so the check does not depend on the order the API returns them
            // in.
            Assert.Equal(new[] { "Manual", "Screws" }, positions.Select(p => p.Name).OrderBy(n => n));

            // Removing index 1 drops the 8% Manual line and leaves Screws: 50.00 + 11.50 tax =
            // 61.50 gross.
            document.Positions.RemoveAt(1);
            await purchases.Update(id, document);
            saved = await Find(data, document.Number);
            Assert.Equal(61.50m, saved.GrossValueInCurrency);
            Assert.Single(await purchases.Positions(id, new PurchaseDocumentPositionFilterDto()));

            await purchases.Delete(id);
            // After the delete, no document matches the number.
            Assert.Null(await Find(data, document.Number));
        }

        [Fact]
        public async Task A_purchase_document_is_paid_in_part_then_in_full()
        {
            var data = await FinanceData.Create();
            var purchases = data.Api<IPurchaseDocumentClient>();
            var document = await NewDocument(data);
            var id = await purchases.Create(document);

            // A given amount is stored as it is.
            await purchases.SetAmountPaid(id, 100.00m);
            Assert.Equal(100.00m, (await Find(data, document.Number)).AmountPaid);

            // Null means paid in full, so the stored amount becomes the gross of 169.49.
            await purchases.SetAmountPaid(id, null);
            Assert.Equal(169.49m, (await Find(data, document.Number)).AmountPaid);
        }

        [Fact]
        public async Task A_purchase_document_without_a_supplier_is_refused()
        {
            var data = await FinanceData.Create();
            var document = await NewDocument(data);
            document.Supplier = null;

            // Create must throw when the supplier is missing.
            await Assert.ThrowsAsync<WmsException>(() => data.Api<IPurchaseDocumentClient>().Create(document));

            // Nothing is saved under the number after the refusal.
            Assert.Null(await Find(data, document.Number));
        }
    }
}
