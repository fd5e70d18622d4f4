/*
 * Drives the invoice API end to end through FinanceData. Each test builds its own data set, issues
 * invoices or corrections, then reads them back through the list, position, correction and history
 * queries to check the stored sums. Most tests start from the same two-line invoice: 3 units at
 * 10.00 and 23%, plus 2 units at 25.50 and 8%. That gives net 30.00 + 51.00 = 81.00, tax 6.90 +
 * 4.08 = 10.98 and gross 91.98, and the corrections and payments below are traced from those
 * figures.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Tests.Finance
{
    public class InvoiceTests
    {
        [Fact]
        public async Task An_invoice_of_two_positions_with_two_tax_rates_is_issued_and_listed()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            var invoices = data.Api<IInvoiceClient>();

            // The sums are the two lines added together: 30.00 + 51.00 net, 6.90 + 4.08 tax, 91.98
            // gross.
            Assert.Equal(81.00m, invoice.NetValueInCurrency);
            Assert.Equal(10.98m, invoice.TaxValueInCurrency);
            Assert.Equal(91.98m, invoice.GrossValueInCurrency);
            var positions = await invoices.Positions(invoice.Id);
            // Ordering by PositionOrder makes the check depend on issue order: the 3-unit line
            // must come first.
            Assert.Equal(new[] { 3m, 2m }, positions.OrderBy(p => p.PositionOrder).Select(p => p.Quantity));
            // Restricting the list to this recipient and to plain invoices must find exactly the
            // one invoice just issued; Assert.Single fails on zero or several rows.
            var listed = await invoices.List(new InvoiceFilterDto
            {
                IncludeAllRecipients = false, Recipients = { invoice.Recipient.Id }, IncludeAllTypes = false, Types = { InvoiceType.Invoice },
            });
            Assert.Equal(invoice.Number, Assert.Single(listed.Items).Number);
        }

        [Fact]
        public async Task Invoices_of_a_series_numbered_from_its_pattern_take_the_next_numbers_in_turn()
        {
            var data = await FinanceData.Create();
            // A unique name keeps this series apart from others on the same database, which the
            // numbers 1 and 2 asserted below rely on.
            var name = FinanceData.Unique("FVQ");
            // The new series sits under the stock invoice numbering and shares its document type
            // and definition; its pattern puts the name, the year and the running number in turn.
            var seriesId = await data.Api<IDocumentNumberClient>().Create(new DocumentNumberDto
            {
                DocumentType = data.InvoiceNumbering.DocumentType, DocumentName = name, Definition = data.InvoiceNumbering.Definition,
                ActualPattern = "[Name]/[Year]/[?]", ResetYearly = true, Parent = new DocumentNumberDto { Id = data.InvoiceNumbering.Id },
            });
            var series = await data.Api<IDocumentNumberClient>().Get(seriesId);
            var recipient = await data.Recipient();
            var material = await data.Material(data.Rate23);

            var numbers = new string[2];
            for (var i = 0; i < numbers.Length; i++)
            {
                var invoice = data.Invoice(recipient, data.Position(material, data.Rate23, 1, 10.00m, 1));
                invoice.DocumentNumber = series;
                // The number sent still holds the [?] placeholder; the server fills it from the
                // series, so the two passes get 1 and then 2.
                invoice.Number = $"{name}/{DateTime.Today:yyyy}/[?]";
                // Create returns only the id, so the invoice is read back to see the number the
                // server gave it.
                numbers[i] = (await data.Api<IInvoiceClient>().FindInvoiceById(await data.Api<IInvoiceClient>().Create(invoice))).Number;
            }

            Assert.Equal(new[] { $"{name}/{DateTime.Today:yyyy}/1", $"{name}/{DateTime.Today:yyyy}/2" }, numbers);
        }

        [Fact]
        public async Task A_position_of_a_euro_invoice_shows_its_gross_unit_price_in_both_currencies()
        {
            var data = await FinanceData.Create();
            var invoice = data.Invoice(await data.Recipient(), data.Position(await data.Material(data.Rate23), data.Rate23, 1, 10.00m, 1));
            // First throws if the currency list has no EUR entry.
            invoice.Currency = (await data.Api<ICurrencyClient>().FindAll()).First(c => c.Symbol == "EUR");
            invoice.ExchangeRate = 4m;

            var position = (await data.Api<IInvoiceClient>().Positions(await data.Api<IInvoiceClient>().Create(invoice))).Single();

            // One unit at 10.00 net and 23% is 12.30 gross in euro; at the rate of 4 that is 12.30
            // × 4 = 49.20 in the home currency.
            Assert.Equal(12.30m, position.GrossUnitPriceInCurrency);
            Assert.Equal(49.20m, position.GrossUnitPrice);
        }

        [Fact]
        public async Task Correcting_one_position_records_the_difference_on_its_tax_rate()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            var correction = await data.CorrectionOf(invoice);
            // Only the 23% line changes, from 3 units down to 2.
            correction.Positions.First(p => p.QuantityBefore == 3).PlannedQuantity = 2;

            var id = await data.Api<IInvoiceClient>().CreateCorrection(invoice.Id, correction);

            var positions = await data.Api<IInvoiceClient>().FindCorrectionPositions(id);
            // Only the changed line is stored on the correction, so one position comes back.
            Assert.Equal(2m, Assert.Single(positions).PlannedQuantity);
            var saved = (await data.Api<IInvoiceClient>().FindCorrections(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single();
            // One unit less at 10.00 and 23% gives net −10.00, tax −2.30 and gross −12.30; the
            // before value is the invoice's whole gross of 91.98.
            Assert.Equal(-10.00m, saved.NetValueInCurrency);
            Assert.Equal(-2.30m, saved.TaxValueInCurrency);
            Assert.Equal(-12.30m, saved.GrossValueInCurrency);
            Assert.Equal(91.98m, saved.GrossValueBeforeInCurrency);

            // The edit corrects the second line too: both lines' tax is recorded.
            correction.Id = id;
            correction.Positions.First(p => p.QuantityBefore == 2).PlannedQuantity = 1;
            // The DTO still carries the first line's planned 2, so the updated correction holds
            // both changes.
            await data.Api<IInvoiceClient>().UpdateCorrection(invoice.Id, correction);
            saved = (await data.Api<IInvoiceClient>().FindCorrections(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single();
            // The second line takes off one unit at 25.50 and 8% (tax 2.04): net −10.00 − 25.50 =
            // −35.50, tax −2.30 − 2.04 = −4.34, gross −39.84.
            Assert.Equal(new decimal?[] { -35.50m, -4.34m, -39.84m }, new[] { saved.NetValueInCurrency, saved.TaxValueInCurrency, saved.GrossValueInCurrency });
            // Once corrected, the invoice is flagged as corrected and deleting it is refused.
            Assert.True((await data.Api<IInvoiceClient>().FindInvoiceById(invoice.Id)).IsCorrected);
            await Assert.ThrowsAsync<WmsException>(() => data.Api<IInvoiceClient>().Delete(invoice.Id));
        }

        [Fact]
        public async Task Two_positions_moved_from_two_rates_to_a_third_are_taken_off_their_own_rates()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            var correction = await data.CorrectionOf(invoice);
            // The 5% rate is found by its value; First throws if no such rate exists.
            var rate5 = (await data.Api<ITaxRateClient>().FindAll()).First(r => r.Value == 0.05m);
            // Every line moves, so both original rates lose all of their tax.
            foreach (var position in correction.Positions)
                position.TaxRate = rate5;

            var id = await data.Api<IInvoiceClient>().CreateCorrection(invoice.Id, correction);

            // The 81.00 net stays; its tax falls from 6.90 at 23% and 4.08 at 8% to 4.05 at 5%.
            var saved = (await data.Api<IInvoiceClient>().FindCorrections(new CorrectionDocumentFilterDto { IncludeAllId = false, IdList = { id } })).Items.Single();
            Assert.Equal(new decimal?[] { 0.00m, -6.93m }, new[] { saved.NetValueInCurrency, saved.TaxValueInCurrency });
        }

        [Fact]
        public async Task The_sales_history_of_a_recipient_holds_the_invoice_and_correction_lines()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            var correction = await data.CorrectionOf(invoice);
            // Only the 8% line changes, so the correction adds a single row to the history.
            correction.Positions.First(p => p.QuantityBefore == 2).PlannedQuantity = 1;
            await data.Api<IInvoiceClient>().CreateCorrection(invoice.Id, correction);

            var history = await data.Api<IInvoiceClient>().SalesHistory(new SalesHistoryFilterDto { IncludeAllRecipients = false, Recipients = { invoice.Recipient.Id } });

            // The history holds the invoice's two lines plus the correction's one line.
            Assert.Equal(3, history.Count);
            // The expected order relies on the correction number starting with FVK: those rows
            // sort first, and the two invoice rows carry the same number, so their relative order
            // does not matter.
            Assert.Equal(new[] { correction.Number, invoice.Number, invoice.Number }, history.Items.Select(h => h.DocumentNumber).OrderBy(n => n.StartsWith("FVK") ? 0 : 1));
        }

        [Fact]
        public async Task A_correction_that_changes_nothing_is_refused()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            // The correction is an untouched copy of the invoice, with no planned quantity
            // differing from before.
            var correction = await data.CorrectionOf(invoice);

            await Assert.ThrowsAsync<WmsException>(() => data.Api<IInvoiceClient>().CreateCorrection(invoice.Id, correction));

            // The refused correction leaves the invoice not marked as corrected.
            Assert.False((await data.Api<IInvoiceClient>().FindInvoiceById(invoice.Id)).IsCorrected);
        }

        [Fact]
        public async Task A_partial_payment_is_stored_and_no_value_means_paid_in_full()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            var invoices = data.Api<IInvoiceClient>();

            // An explicit amount is stored as given.
            await invoices.SetInvoiceAmountPaid(invoice.Id, 40.00m);
            Assert.Equal(40.00m, (await invoices.FindInvoiceById(invoice.Id)).AmountPaid);

            // Null stands for full payment, so the stored amount becomes the gross of 91.98.
            await invoices.SetInvoiceAmountPaid(invoice.Id, null);
            Assert.Equal(91.98m, (await invoices.FindInvoiceById(invoice.Id)).AmountPaid);
        }

        [Fact]
        public async Task A_payment_short_of_the_gross_by_less_than_a_grosz_counts_as_full()
        {
            var data = await FinanceData.Create();
            var invoice = await data.IssueTwoRateInvoice();
            var invoices = data.Api<IInvoiceClient>();

            // 91.975 is half a grosz short of the 91.98 gross.
            await invoices.SetInvoiceAmountPaid(invoice.Id, 91.975m);

            // The stored amount is the full gross, not the value that was sent.
            Assert.Equal(91.98m, (await invoices.FindInvoiceById(invoice.Id)).AmountPaid);
        }
    }
}
