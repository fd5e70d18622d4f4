/*
 * Deletes a correction document and the records that hang off it, all inside one unit of work,
 * taking one of two paths depending on whether the document is tied to an invoice. On the invoice
 * path it clears the invoice's IsCorrected flag and deletes the document's positions and the
 * invoice tax rates found for the correction id. On the other path it deletes, for each position,
 * the delivery and shipping positions that point at it together with their items. It then removes
 * the shipping and delivery documents that point at the correction and clears IsCorrected on the
 * source shipping and delivery documents. Throughout, dependent rows are deleted before the rows
 * they reference, and the correction document itself goes last.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Invoices;

namespace ZalmeMex.Logic.Commands.Correction
{
    public class DeleteCorrectionDocumentCommandHandler : IRequestHandler<DeleteCorrectionDocumentCommand, Unit>
    {
        /// <summary>
        /// Opens the unit of work whose Session is used for the direct NHibernate queries and
        /// deletes in the non-invoice path.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        private readonly InvoiceRepository _invoiceRepository;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;

        public DeleteCorrectionDocumentCommandHandler(
            UnitOfWorkFactory factory, 
            InvoiceRepository invoiceRepository,
            CorrectionDocumentRepository correctionDocumentRepository,
            CorrectionDocumentPositionRepository correctionDocumentPositionRepository,
            InvoiceTaxRateRepository invoiceTaxRateRepository)
        {
            _factory = factory;

            _invoiceRepository = invoiceRepository;
            _correctionDocumentRepository = correctionDocumentRepository;
            _correctionDocumentPositionRepository = correctionDocumentPositionRepository;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
        }

        public async Task<Unit> Handle(DeleteCorrectionDocumentCommand request, CancellationToken cancellationToken)
        {

            using (var worker = _factory.Create())
            {
                // Loads the correction document by the request id, passing the flags positionally
                // as shown; every later step reads its Invoice, Positions, ShippingDocument or
                // DeliveryDocument.
                var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id, false, false, true, true, true);

                // A linked invoice selects the invoice path; otherwise the shipping and delivery
                // path runs.
                if (correctionDocument.Invoice != null)
                {
                    // Tax rates are looked up by the correction id before anything is deleted, so
                    // the query still finds them.
                    var correctionTaxRates = await _invoiceTaxRateRepository.FindByCorrectionIdAsync(request.Id);
                    var invoice = await _invoiceRepository.FindByIdAsync(correctionDocument.Invoice.Id);
                    // The flag is set on the loaded invoice object and is saved by the UpdateAsync
                    // call after the correction has been deleted.
                    invoice.IsCorrected = false;
                    foreach (var correctionDocumentPosition in correctionDocument.Positions)
                    {
                        await _correctionDocumentPositionRepository.DeleteAsync(correctionDocumentPosition,
                            cancellationToken);
                    }
                    // удаляем все налоговые ставки из Счёта-фактуры, созданные актом коррекции
                    foreach (var correctionTaxRate in correctionTaxRates.ToList())
                    {
                        // ToList above iterates a separate list, so the loop does not enumerate
                        // the query result while removing its entries.
                        await _invoiceTaxRateRepository.DeleteAsync(correctionTaxRate, cancellationToken);
                    }

                    await _correctionDocumentRepository.DeleteAsync(correctionDocument, cancellationToken);
                    await _invoiceRepository.UpdateAsync(invoice, cancellationToken);
                }
                else
                {
                    foreach (var correctionDocumentPosition in correctionDocument.Positions) {

                        // Only the first delivery position that points at this correction position
                        // is taken, so at most one is removed per correction position.
                        var delPosition =
                            await worker.Session.Query<DeliveryDocumentPosition>().Where(x => x.CorrectionDocumentPosition == correctionDocumentPosition)
                            .FirstOrDefaultAsync(cancellationToken);
                        // Items are read and deleted before their delivery position, because they
                        // reference it.
                        var delItems = await worker.Session.Query<DeliveryPositionItem>()
                            .Where(x => x.DeliveryDocumentPosition == delPosition).ToListAsync(cancellationToken);
                        foreach (var item in delItems)
                        {
                            await worker.Session.DeleteAsync(item, cancellationToken);
                        }
                        // The null check covers a correction position with no delivery position.
                        if (delPosition != null)
                        {
                            await worker.Session.DeleteAsync(delPosition, cancellationToken);
                        }
                        
                       // Shipping works the same way as delivery: first one matching position,
                       // then its items, then the position itself.
                       var shippingPosition =
                            await worker.Session.Query<ShippingDocumentPosition>().Where(x => x.CorrectionDocumentPosition == correctionDocumentPosition)
                            .FirstOrDefaultAsync(cancellationToken);
                        var shipItems = await worker.Session.Query<ShippingPositionItem>()
                            .Where(x => x.ShippingDocumentPosition == shippingPosition).ToListAsync(cancellationToken);
                        foreach (var item in shipItems)
                        {
                            await worker.Session.DeleteAsync(item, cancellationToken);
                        }

                        if (shippingPosition != null)
                        {
                            await worker.Session.DeleteAsync(shippingPosition, cancellationToken);
                        }

                        // The correction position is deleted only after the delivery and shipping
                        // rows that reference it are gone.
                        await _correctionDocumentPositionRepository.DeleteAsync(correctionDocumentPosition, cancellationToken);
                    }

                    // Only the first shipping document that points at this correction is deleted,
                    // and the same holds for the delivery document below.
                    var CorrectionShippingDocuments = await worker.Session.Query<ShippingDocument>()
                        .Where(x => x.CorrectionDocument == correctionDocument).FirstOrDefaultAsync(cancellationToken);
                    if (CorrectionShippingDocuments != null)
                    {
                        await worker.Session.DeleteAsync(CorrectionShippingDocuments, cancellationToken);
                    }

                    var CorrectionDeliveryDocuments = await worker.Session.Query<DeliveryDocument>()
                        .Where(x => x.CorrectionDocument == correctionDocument).FirstOrDefaultAsync(cancellationToken);
                    if (CorrectionDeliveryDocuments != null)
                    {
                        await worker.Session.DeleteAsync(CorrectionDeliveryDocuments, cancellationToken);
                    }

                    // The source shipping and delivery documents are kept but are marked as no
                    // longer corrected.
                    if (correctionDocument.ShippingDocument != null)
                    {
                        correctionDocument.ShippingDocument.IsCorrected = false;
                        await worker.Session.UpdateAsync(correctionDocument.ShippingDocument, cancellationToken);
                    }

                    if (correctionDocument.DeliveryDocument != null)
                    {
                        correctionDocument.DeliveryDocument.IsCorrected = false;
                        await worker.Session.UpdateAsync(correctionDocument.DeliveryDocument, cancellationToken);
                    }

                    var t = correctionDocument.DocumentType;
                    // The correction document is deleted last, after every row that points at it.
                    await _correctionDocumentRepository.DeleteAsync(correctionDocument, cancellationToken);
                }

                // Complete is reached only when no earlier await has thrown.
                worker.Complete();
                return Unit.Value;
            }
        }

    }
}
