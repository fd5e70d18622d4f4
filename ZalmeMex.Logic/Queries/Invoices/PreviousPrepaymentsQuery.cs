/*
 * Collects the invoice DTOs of a prepayment chain linked through PreviousAdvance, each with its
 * tax rates, for amount-left-to-pay calculations. The handler opens a unit of work, and
 * GetEarlierInvoices uses that unit's session to walk the chain backward from the requested
 * invoice and then forward by querying for successors. Each invoice found is mapped and given its
 * own tax rates plus the prepayment-basis rates, which are marked BasicForPrepayment. A corrected
 * invoice also contributes a correction DTO built by GetCorrectionWithTaxRates.
 */
using MediatR;
using NHibernate.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    /// <summary>
    ///     Request for previous invoice and prepayments ids
    /// </summary>
    public class PreviousPrepaymentsQuery : UserRequest<ICollection<InvoiceDto>>
    {
        public PreviousPrepaymentsQuery(long id)
        {
            Id = id;
        }

        /// <summary>
        ///     Gets or sets id of invoice
        /// </summary>
        public long Id { get; set; }
    }

    /// <summary>
    ///     Request query handler.
    /// </summary>
    public class PreviousPrepaymentsQueryHandler : IRequestHandler<PreviousPrepaymentsQuery, ICollection<InvoiceDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;

        public PreviousPrepaymentsQueryHandler(UnitOfWorkFactory factory, InvoiceTaxRateRepository invoiceTaxRateRepository, CorrectionDocumentRepository correctionDocumentRepository)
        {
            _factory = factory;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
            _correctionDocumentRepository = correctionDocumentRepository;
        }

        public async Task<ICollection<InvoiceDto>> Handle(
            PreviousPrepaymentsQuery request,
            CancellationToken cancellationToken)
        {
            // The unit of work supplies the session that GetEarlierInvoices loads entities
            // through, so all loading happens before it is disposed.
            using (var work = _factory.Create(true))
            {

                var result = new List<InvoiceDto>();
                result.AddRange(await GetEarlierInvoices(request.Id, work));
                return result;
            }
        }

        private async Task<ICollection<InvoiceTaxRateDto>> GetTaxRates(long id)
        {
            // Maps each stored tax rate of the invoice to a new DTO list, which the caller later
            // extends with prepayment-basis rates.
            return (await _invoiceTaxRateRepository.FindByInvoiceAsync(id)).Select(x => InvoiceTaxRateMapper.MapToDto(x)).ToList();
        }
        
        /// <summary>
        /// Presents the invoice's correction document as an InvoiceDto marked ConvertedFromInvoice,
        /// copying its number, values and amount paid; its tax rates are looked up by correction id
        /// rather than invoice id.
        /// </summary>
        private async Task<InvoiceDto> GetCorrectionWithTaxRates(long id)
        {
            var correction = await _correctionDocumentRepository.FindByInvoiceId(id);
            var mappedCorrection = CorrectionDocumentMapper.MapToDto(correction, new CorrectionDocumentFilterDto {FetchAll = false});
            var invoice = new InvoiceDto
            {
                Number = mappedCorrection.Number,
                GrossValueInCurrency = mappedCorrection.GrossValueInCurrency,
                NetValueInCurrency = mappedCorrection.NetValueInCurrency,
                TaxValueInCurrency = mappedCorrection.TaxValueInCurrency,
                GrossValue = mappedCorrection.GrossValue,
                TaxValue = mappedCorrection.TaxValue,
                NetValue = mappedCorrection.NetValue,
                IssueTime = mappedCorrection.IssueDate.Value,
                ConvertedFromInvoice = true,
                Id = mappedCorrection.Id
            };

            invoice.AmountPaid = mappedCorrection.AmountPaid;

            invoice.TaxRates = (await _invoiceTaxRateRepository.FindByCorrectionIdAsync(mappedCorrection.Id)).Select(x => InvoiceTaxRateMapper.MapToDto(x)).ToList();

            return invoice;
        }

        /// <summary>
        /// Result order is the requested invoice, then its predecessors nearest first, then its
        /// successors in chain order; for a chain A &lt;- B &lt;- C requested at B this gives B, A,
        /// C.
        /// </summary>
        private async Task<IList<InvoiceDto>> GetEarlierInvoices(long id, UnitOfWorkItem worker)
        {
            var resultFromDb = new List<Invoice>();
            var result = new List<InvoiceDto>();

            var invoice = await worker.Session.GetAsync<Invoice>(id);

            resultFromDb.Add(invoice);
            while (invoice.PreviousAdvance != null)
            {
                invoice = invoice.PreviousAdvance;
                resultFromDb.Add(invoice);
            }



            // Reloaded to restart from the requested invoice; each step queries for an invoice
            // whose PreviousAdvance is the current one, takes only the first match, and stops when
            // none exists.
            invoice = await worker.Session.GetAsync<Invoice>(id);
            while (invoice != null)
            {
                invoice = await worker.Session.Query<Invoice>().FirstOrDefaultAsync(x => x.PreviousAdvance == invoice);
                if (invoice != null)
                {
                    resultFromDb.Add(invoice);
                }
            }


            foreach (var invo in resultFromDb)
            {
                var taxRates = await GetTaxRates(invo.Id);
                var invoiceDto = InvoiceMapper.MapToDto(invo, new InvoiceFilterDto { FetchAll = true });

                // A corrected invoice's correction DTO goes into the result just before the
                // invoice's own DTO.
                if (invo.IsCorrected) result.Add(await GetCorrectionWithTaxRates(invo.Id));

                invoiceDto.TaxRates = taxRates;

                // Rates that form the prepayment basis are appended flagged BasicForPrepayment,
                // and LeftToPayQueryHandler sums these as the total value.
                var taxRatesBasicForPrepayment = await _invoiceTaxRateRepository.FindByPrepaymentInvoiceBasicTaxRatesAsync(invo.Id);

                if (taxRatesBasicForPrepayment != null && taxRatesBasicForPrepayment.Count > 0)
                {

                    foreach (var taxRate in taxRatesBasicForPrepayment)
                    {
                        var mapped = InvoiceTaxRateMapper.MapToDto(taxRate);

                        mapped.BasicForPrepayment = true;

                        invoiceDto.TaxRates.Add(mapped);
                    }
                }

                result.Add(invoiceDto);


            }

            return result;

        }

    }


}
