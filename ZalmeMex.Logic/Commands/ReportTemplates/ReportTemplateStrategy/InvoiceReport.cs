/*
 * Gathers the data for an invoice PDF report. It loads the invoices whose ids the request lists,
 * maps them to DTOs, and fills each one with full recipient and receiver records, positions, tax
 * rates and the site. It then adds text fields such as the amount in words and the payment way
 * description. Prepayment invoices also get their earlier advances and basis tax rates, and
 * discounted invoices get a net discount. The template's language picks the culture for this text,
 * and the invoices come back as plain objects sorted by issue time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Humanizer;
using MediatR;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Invoices;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    /// <summary>
    /// Serves invoice report templates through ITemplateStrategy; all of its work happens in
    /// GetObjects, which reads through the three repositories and sends queries through the
    /// mediator.
    /// </summary>
    public class InvoiceReport : ITemplateStrategy, IHelper
    {
        private readonly IMediator _mediator;
        private readonly InvoiceRepository _invoiceRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;

        public InvoiceReport(IMediator mediator,
            InvoiceRepository invoiceRepository,
            RecipientRepository recipientRepository,
            InvoiceTaxRateRepository invoiceTaxRateRepository)
        {
            _mediator = mediator;
            _invoiceRepository = invoiceRepository;
            _recipientRepository = recipientRepository;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
        }

        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request,
            ReportTemplate reportTemplate,
            SiteDto site,
            UnitOfWorkItem worker,
            CancellationToken cancellationToken)
        {
            // FetchProformaParent is set only for the two pro forma data types, so other invoices
            // are mapped without their pro forma parent.
            var invoiceFilter = new InvoiceFilterDto
            {
                FetchAll = true,
                IssueDateFilter = null,
                IncludeAllId = false,
                IdList = request.ItemIdList.ToList(),
                FetchProformaParent = reportTemplate.ReportDataType == ReportDataType.ProFormaInvoice || reportTemplate.ReportDataType == ReportDataType.ProFormaCorrectiveInvoice
            };

            var invoices = await _invoiceRepository.FindAllAsync(invoiceFilter);
            var invoiceList = invoices.Select(x => InvoiceMapper.MapToDto(x, invoiceFilter)).ToList();

            foreach (var item in invoiceList)
            {
                // The mapped recipient is replaced by a full record looked up by its reference;
                // the receiver is looked up the same way only when one is present.
                item.Recipient = RecipientMapper.MapToDto(_recipientRepository.FindByReference(item.Recipient.Reference), new RecipientFilterDto { FetchAll = true });
                item.Receiver = item.Receiver == null ? null : RecipientMapper.MapToDto(_recipientRepository.FindByReference(item.Receiver.Reference), new RecipientFilterDto { FetchAll = true });
                item.Positions = await _mediator.Send(new InvoicePositionsQuery(item.Id), cancellationToken);
                item.TaxRates = await _mediator.Send(new InvoiceTaxRatesQuery(item.Id, false), cancellationToken);
                item.Site = site;
                // A missing gross value counts as zero. The amount splits into whole units and
                // hundredths: 1234.567 gives 1234, and Round(0.567, 2) * 100 gives 57, so the text
                // is the words for 1234, then the currency, then 57/100.
                var grossValueInCurrency = item.GrossValueInCurrency.GetValueOrDefault();
                var decimalPart = (int)grossValueInCurrency;
                var decimalAfter = (int)(Math.Round(grossValueInCurrency - decimalPart, 2) * 100);

                // POLAND is not used as a culture for the words; they are written with the POLISH
                // culture instead.
                if (reportTemplate.Language == Common.Enums.Language.POLAND)
                {
                    item.AmountInWords = decimalPart.ToWords(Common.Enums.Language.POLISH.ToCulture()) + $" {item.Currency} {decimalAfter}/100";
                }
                else
                {
                    item.AmountInWords = decimalPart.ToWords(reportTemplate.Language.ToCulture()) + $" {item.Currency} {decimalAfter}/100";
                }

                // This changes the shared template itself, so for every later invoice and for the
                // caller the language stays POLAND, and the payment way description below uses the
                // POLAND culture.
                if (reportTemplate.Language == Common.Enums.Language.POLISH)
                {
                    reportTemplate.Language = Common.Enums.Language.POLAND;
                }

                item.PaymentWayDescription = item.PaymentWay.ToDescription(reportTemplate.Language.ToCulture());

                if (item.InvoiceType == InvoiceType.Prepayment || item.InvoiceType == InvoiceType.PrepaymentCorrective)
                {
                    var previousPrepayments = await _mediator.Send(new PreviousPrepaymentsQuery(item.Id),
                        cancellationToken);
                    // Only prepayments issued strictly before this invoice count as previous
                    // advances.
                    var previousAdvances = previousPrepayments.Where(x => x.IssueTime < item.IssueTime).ToList();
                    item.PreviousAdvances = previousAdvances;

                    item.BasicsTaxRates = previousAdvances.SelectMany(x => x.TaxRates).Where(x => x.BasicForPrepayment)
                        .ToList();

                    // When no earlier advance has a tax rate marked as basic for prepayment, the
                    // basis rates are read from the repository for this invoice instead.
                    if (item.BasicsTaxRates.Count < 1)
                        item.BasicsTaxRates = (await _invoiceTaxRateRepository.FindByPrepaymentInvoiceBasicTaxRatesAsync(item.Id)).Select(x => InvoiceTaxRateMapper.MapToDto(x)).ToList();
                }

                if (item.Positions.Any(x => x.DiscountPercent > 0))
                {
                    // All positions count toward this sum. For example, a net value of
                    // 900 against 1000 before discount gives a NetDiscount of -100.
                    var baseSum = item.Positions.Sum(position => position.Quantity * position.NetUnitPriceBeforeDiscountInCurrency);
                    // Value throws if the net value is missing.
                    item.NetDiscount = item.NetValueInCurrency.Value - baseSum;
                }
            }

            // Sorting happens after every invoice is filled, and it puts the report in issue-time
            // order rather than the order of the request's id list.
            return invoiceList.OrderBy(x => x.IssueTime).Select(x => (object)x).ToList();
        }
    }
}
