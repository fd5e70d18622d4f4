/*
 * Invoices a shipment from the positions its shipping document proposes. The tests check that a
 * shipment takes only one invoice while that invoice exists, that it can be invoiced again once
 * the invoice is deleted, and that a shipment not yet released is refused.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Tests.Finance
{
    public class ShippingInvoiceTests
    {
        /// <summary>
        /// Builds an invoice for the recipient from the shipping document's proposed positions,
        /// asked for with the flag false, and links it to the shipment by the shipment's number.
        /// </summary>
        private static async Task<InvoiceDto> InvoiceFor(FinanceData data, ShippedGoods goods)
        {
            var positions = await data.Api<IShippingDocumentClient>().PreviewInvoicePositions(goods.ShippingDocumentId, false);
            var invoice = data.Invoice(goods.Recipient, positions.ToArray());
            invoice.ShippingNumbers = new[] { goods.ShippingNumber }.ToList();
            return invoice;
        }

        [Fact]
        public async Task A_closed_shipment_of_two_tax_rates_is_invoiced_once_until_the_invoice_is_deleted()
        {
            var data = await FinanceData.Create();
            var goods = await ShippedGoods.Create(data);
            var invoices = data.Api<IInvoiceClient>();

            var id = await invoices.Create(await InvoiceFor(data, goods));

            var invoice = await invoices.FindInvoiceById(id);
            // The shipped lines are 3 × 10.00 at 23% and 2 × 25.50 at 8%: 81.00 net, 10.98 tax,
            // 91.98 gross.
            Assert.Equal(81.00m, invoice.NetValueInCurrency);
            Assert.Equal(10.98m, invoice.TaxValueInCurrency);
            Assert.Equal(91.98m, invoice.GrossValueInCurrency);
            Assert.Equal(new[] { 2m, 3m }, (await invoices.Positions(id)).Select(p => p.Quantity).OrderBy(q => q));
            // A second invoice for the same shipment is refused.
            await Assert.ThrowsAsync<WmsException>(async () => await invoices.Create(await InvoiceFor(data, goods)));

            // Deleting the invoice unlinks the shipment, which can then be invoiced again.
            await invoices.Delete(id);
            // Any exception is accepted here: the deleted invoice can no longer be found.
            await Assert.ThrowsAnyAsync<Exception>(() => invoices.FindInvoiceById(id));
            // A new invoice for the shipment is accepted and gets a different id.
            Assert.NotEqual(id, await invoices.Create(await InvoiceFor(data, goods)));
        }

        [Fact]
        public async Task A_shipment_not_yet_released_cannot_be_invoiced()
        {
            var data = await FinanceData.Create();
            // Passing release: false leaves the shipment unreleased.
            var goods = await ShippedGoods.Create(data, release: false);
            var invoice = await InvoiceFor(data, goods);
            // The positions are replaced with the preview asked for with the flag true.
            invoice.Positions = (await data.Api<IShippingDocumentClient>().PreviewInvoicePositions(goods.ShippingDocumentId, true)).ToList();

            await Assert.ThrowsAsync<WmsException>(() => data.Api<IInvoiceClient>().Create(invoice));

            // No invoice was saved for the recipient.
            Assert.Empty((await data.Api<IInvoiceClient>().List(new InvoiceFilterDto { IncludeAllRecipients = false, Recipients = { goods.Recipient.Id }, IncludeAllTypes = false, Types = { InvoiceType.Invoice } })).Items);
        }
    }
}
