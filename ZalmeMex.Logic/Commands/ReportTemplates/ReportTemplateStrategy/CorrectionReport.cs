/*
 * Builds the data objects for correction-document PDF reports. It loads the correction documents
 * whose ids the request lists, maps them to DTOs, enriches each DTO according to the template's
 * report data type, and returns them sorted by creation date. The German and Russian
 * correction-invoice templates receive only the site and positions, plus a fully loaded supplier
 * for the German one. Every other template also gets tax rates, the gross amount in words and a
 * payment-way description. The settlement-document templates additionally get earlier prepayments
 * and their basic tax rates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Humanizer;
using MediatR;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Invoices;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    public class CorrectionReport : ITemplateStrategy, IHelper
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly IMediator _mediator;

        public CorrectionReport(CorrectionDocumentRepository correctionDocumentRepository, InvoiceTaxRateRepository invoiceTaxRateRepository, SupplierRepository supplierRepository, IMediator mediator)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
            _supplierRepository = supplierRepository;
            _mediator = mediator;
        }

        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request, ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            // Restricts the query to exactly the requested ids and asks for every matching row in
            // one fetch.
            CorrectionDocumentFilterDto dtoFilter = new CorrectionDocumentFilterDto()
            {
                FetchAll = true,
                IncludeAllId = false,
                IdList = request.ItemIdList.ToList()
            };

            var correctionDocumentListFromDb = (await _correctionDocumentRepository.FindAllAsync(dtoFilter)).ToList();

            var correctionDocumentList = correctionDocumentListFromDb.Select(g => CorrectionDocumentMapper.MapToDto(g, dtoFilter)).ToList();

            foreach (var item in correctionDocumentList)
            {
                var i = 0;
                item.Site = site;
                // The German correction-invoice template uses the supplier address, so a supplier
                // mapped without one is replaced by a fully fetched copy from the supplier
                // repository.
                if (reportTemplate.ReportDataType == ReportDataType.CorrectionInvoiceGermanPdfReport && item.Supplier.Address == null)
                {
                    item.Supplier = await GetSupplierDto(item.Supplier.Id, cancellationToken);
                }

                // Positions are mapped again from the loaded entity with the same id, with all
                // three mapping flags on. Numbering restarts at 0 for each document because i is
                // declared inside the outer loop.
                item.Positions = correctionDocumentListFromDb.First(x => x.Id == item.Id).Positions.Select(x => CorrectionDocumentPositionMapper.MapToDto(x, true, true, true)).ToList();

                foreach (var position in item.Positions)
                {
                    position.No = i++;
                }

                // Both correction-invoice templates skip the rest of the enrichment.
                if (reportTemplate.ReportDataType != ReportDataType.CorrectionInvoiceGermanPdfReport && reportTemplate.ReportDataType != ReportDataType.CorrectionInvoiceRussianPdfReport)
                {
                    item.TaxRates = (await _invoiceTaxRateRepository.FindByCorrectionIdAsync(item.Id)).Select(x => InvoiceTaxRateMapper.MapToDto(x)).ToList();

                    // A missing gross value counts as 0. Example: 1234.56 splits into the integer
                    // part 1234 and the rounded fraction 0.56 times 100, which is 56. The text
                    // then reads the template-culture words for 1234, then the currency, then
                    // 56/100.
                    var amountInWordsValue = item.GrossValueInCurrency.GetValueOrDefault();
                    var ammountInWordsIntValue = (int)amountInWordsValue;
                    var ammountInWordsDecValue = (int)(Math.Round(amountInWordsValue - ammountInWordsIntValue, 2) * 100);
                    item.AmountInWords = $"{ammountInWordsIntValue.ToWords(reportTemplate.Language.ToCulture())} {item.Currency} {ammountInWordsDecValue}/100";

                    item.PaymentWayDescription = item.PaymentWay.ToDescription(reportTemplate.Language.ToCulture());

                    if (reportTemplate.ReportDataType == ReportDataType.CorrectionSettlementDocumentGermanPdfReport ||
                        reportTemplate.ReportDataType == ReportDataType.CorrectionSettlementDocumentRussianPdfReport)
                    {
                        // Prepayments of the corrected invoice are kept only if they were issued
                        // before this correction was created.
                        var previousAdvances = (await _mediator.Send(new PreviousPrepaymentsQuery(item.Invoice.Id), cancellationToken))
                            .Where(x => x.IssueTime < item.CreateDate).ToList();
                        // The loop walks a copied list, so removing entries from previousAdvances
                        // inside it does not disturb enumeration. Only entries converted from an
                        // invoice whose id equals this document's id are dropped.
                        foreach (var invoce in previousAdvances.Where(x => x.ConvertedFromInvoice).ToList())
                        {
                            if (invoce.Id == item.Id)
                            {
                                previousAdvances.Remove(invoce);
                            }
                        }

                        item.PreviousAdvances = previousAdvances;
                        // Collects, across all remaining prepayments, the tax rates flagged as
                        // basic for prepayment.
                        item.BasicTaxRates = previousAdvances.SelectMany(x => x.TaxRates).Where(x => x.BasicForPrepayment).ToList();
                    }
                }
            }

            // The result is sorted by creation date rather than by the order of the requested ids,
            // and boxed as objects for the strategy interface.
            return correctionDocumentList.OrderBy(x => x.CreateDate).Select(x => (object)x).ToList();
        }

        /// <summary>
        /// Loads the supplier by id and maps it with FetchAll set, so the mapping runs with
        /// everything fetched.
        /// </summary>
        private async Task<SupplierDto> GetSupplierDto(long id, CancellationToken token)
        {
            var supplier = await _supplierRepository.FindByIdAsync(id, false, token);
            SupplierFilterDto supplierFilterDto = new SupplierFilterDto
            {
                FetchAll = true
            };

            return SupplierMapper.MapToDto(supplier, supplierFilterDto);
        }
    }
}
