using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Tests.Finance
{
    public class PrepaymentTests
    {
        [Fact]
        public async Task A_prepayment_and_the_final_invoice_split_their_payments_by_the_order_tax_rates()
        {
            var data = await FinanceData.Create();
            var invoices = data.Api<IInvoiceClient>();
            // The editor lists the numberings of the type it reads for the chosen invoice type, takes the first and its next number.
            async Task Number(InvoiceDto invoice, DocumentType type)
            {
                var numbers = data.Api<IDocumentNumberClient>();
                invoice.DocumentNumber = (await numbers.List(new DocumentNumberFilterDto { IncludeAllTypes = false, Types = { type }, OnlyUserVisible = true })).First();
                invoice.Number = (await numbers.Get(invoice.DocumentNumber.Id)).Next;
            }
            var recipient = await data.Recipient();
            var desk = await data.Material(data.Rate23);
            var book = await data.Material(data.Rate8);
            // The order: 20 x 100.00 at 23% (gross 2460.00) and 5 x 100.00 at 8% (gross 540.00), 3000.00 in all.
            var prepayment = data.Invoice(recipient, data.Position(desk, data.Rate23, 20, 100m, 1), data.Position(book, data.Rate8, 5, 100m, 2));
            // Typed as the desk's invoice form offers an advance invoice, numbered as it numbers one.
            prepayment.InvoiceType = InvoiceType.Advance;
            await Number(prepayment, DocumentType.Prepayment);
            prepayment.AmountPaid = 1000m;

            var firstId = await invoices.Create(prepayment);

            // 1000.00 splits 0.82 / 0.18: 820.00 (tax 820 * 23 / 123 = 153.33) and 180.00 (tax 13.33).
            var first = await invoices.FindInvoiceById(firstId);
            Assert.Equal(1000.00m, first.GrossValueInCurrency);
            Assert.Equal(166.66m, first.TaxValueInCurrency);
            Assert.Equal(833.34m, first.NetValueInCurrency);
            Assert.Equal(System.Tuple.Create(2000.00m, 3000.00m), await invoices.LeftToPay(firstId));

            Assert.True(await invoices.PrepaymentCanBeCorrected(firstId));

            var final = data.Invoice(recipient, data.Position(desk, data.Rate23, 20, 100m, 1), data.Position(book, data.Rate8, 5, 100m, 2));
            // The form's final invoice, continuing the advance as the list's Issue another advance or final invoice does.
            final.InvoiceType = InvoiceType.CashInvoice;
            await Number(final, DocumentType.Final);
            final.PreviousAdvance = first;
            final.AmountPaid = 2000m;
            var finalId = await invoices.Create(final);

            // 2000.00 splits into 1640.00 (tax 306.67) and 360.00 (tax 26.67).
            var settled = await invoices.FindInvoiceById(finalId);
            Assert.Equal(2000.00m, settled.GrossValueInCurrency);
            Assert.Equal(333.34m, settled.TaxValueInCurrency);
            Assert.Equal(System.Tuple.Create(0.00m, 3000.00m), await invoices.LeftToPay(finalId));
            Assert.Equal(2, (await invoices.PreviousPrepaymentInvoices(finalId)).Count);
            // The desk asks before correcting an advance invoice: not once the final invoice is issued.
            Assert.False(await invoices.PrepaymentCanBeCorrected(firstId));
        }

        [Fact]
        public async Task A_prepayment_correction_records_each_lines_gross_unit_price_as_before()
        {
            var data = await FinanceData.Create();
            var invoices = data.Api<IInvoiceClient>();
            var desk = await data.Material(data.Rate23);
            // 20 x 100.00 at 23%: 123.00 a piece, 2460.00 for the line.
            var prepayment = data.Invoice(await data.Recipient(), data.Position(desk, data.Rate23, 20, 100m, 1));
            prepayment.InvoiceType = InvoiceType.Advance;
            prepayment.DocumentNumber = (await data.Api<IDocumentNumberClient>().List(new DocumentNumberFilterDto { IncludeAllTypes = false, Types = { DocumentType.Prepayment }, OnlyUserVisible = true })).First();
            prepayment.Number = (await data.Api<IDocumentNumberClient>().Get(prepayment.DocumentNumber.Id)).Next;
            prepayment.AmountPaid = 1000m;
            var prepaymentId = await invoices.Create(prepayment);
            var correction = await data.CorrectionOf(await invoices.FindInvoiceById(prepaymentId));
            correction.DocumentType = CorrectionDocumentType.Prepayment;
            correction.AmountPaid = 500m;

            var id = await invoices.CreateCorrection(prepaymentId, correction);

            var line = Assert.Single(await invoices.FindCorrectionPositions(id));
            Assert.Equal(123.00m, line.GrossUnitPriceInCurrencyBefore);
        }
    }
}
