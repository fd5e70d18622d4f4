/*
 * Handles the mediator query that builds a JPK export and returns it as a string: it loads the
 * documents named in the criteria and passes them to one of three exporters chosen by JpkType.
 * Invoice and FaVat7 runs look up each document number as a non-Pro invoice or else as a
 * correction document, and report percentage progress through the request's observer. FaVat7 also
 * loads purchase documents. Warehouse runs load shipping, delivery, outcome and movement documents
 * by id and report fixed steps from 10 to 40 percent. The progress counters are fields, so their
 * values carry over if one handler instance handles more than one request.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Jpk;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Jpk;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Jpk
{
    public class GenerateJpkFileQueryHandler : IRequestHandler<GenerateJpkFileQuery, string>
    {
        private readonly InvoiceRepository _invoiceRepository;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
        private readonly JpkFaExporter _jpkFaExporter;
        private readonly WarehouseJpk _warehouseJpk;
        private readonly JpkV7Exporter _jpkV7Exporter;
        private readonly SiteRepository _siteRepository;
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Number of document numbers processed so far; it is incremented in the loading loops and
        /// passed to the exporter so that its progress continues from there.
        /// </summary>
        private int _countExecute = 0;
        /// <summary>
        /// Set from the request at the start of Handle and used straight away, so the request's
        /// ProgressChannel must not be null.
        /// </summary>
        private IObserver<JpkProgressNotification> _observer;
        /// <summary>
        /// Last percentage sent to the observer; it suppresses repeated notifications and is handed
        /// to the exporter as its starting point.
        /// </summary>
        private int _percent = 0;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public GenerateJpkFileQueryHandler(InvoiceRepository invoiceRepository, InvoiceTaxRateRepository invoiceTaxRateRepository,
            CorrectionDocumentRepository correctionDocumentRepository,
            ShippingDocumentRepository shippingDocumentRepository, DeliveryDocumentRepository deliveryDocumentRepository,
            MovementDocumentRepository movementDocumentRepository,
            CorrectionDocumentPositionRepository correctionDocumentPositionRepository,
            JpkFaExporter jpkFaExporter, WarehouseJpk warehouseJpk,
            SiteRepository siteRepository, UnitOfWorkFactory factory, JpkV7Exporter jpkV7Exporter, 
            PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _invoiceRepository = invoiceRepository;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
            _correctionDocumentRepository = correctionDocumentRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _movementDocumentRepository = movementDocumentRepository;
            _correctionDocumentPositionRepository = correctionDocumentPositionRepository;
            _jpkFaExporter = jpkFaExporter;
            _warehouseJpk = warehouseJpk;
            _siteRepository = siteRepository;
            _factory = factory;
            _jpkV7Exporter = jpkV7Exporter;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        /// <summary>
        /// Returns the exporter's output for the requested JpkType, or an empty string for any
        /// other type.
        /// </summary>
        public async Task<string> Handle(GenerateJpkFileQuery request, CancellationToken cancellationToken)
        {
            _observer = request.ProgressChannel;

            // Taken before any loading so the exporters receive the start of the whole run.
            var startTime = DateTime.Now;

            // The first notification carries the negated percent, which is 0 on a fresh handler; a
            // null resource message is replaced by an empty string.
            _observer.OnNext(new JpkProgressNotification(ZalmeMex.Resources.Messages.GeneratingJpkFile ?? "", -_percent, JpkProgressNotification.NotificationType.Execute));

            // The unit of work is created before any repository call and is disposed when Handle
            // returns, whichever branch returns.
            using var uow = _factory.Create();
            // The first site with its address is loaded once and passed to whichever exporter
            // runs.
            var site = await _siteRepository.FindFirstWithAddressAsync();

            switch (request.JpkCriteria.JpkType)
            {
                case JpkType.InvoiceJpk:
                    // The progress total starts at two units per number and grows by each found
                    // document's position count while the loop runs. E.g. three numbers with 4, 2
                    // and 0 positions: the total goes 6 then 10, then 12, and the percent goes
                    // 1*100/10=10, 2*100/12=16 and 3*100/12=25.
                    var count = request.JpkCriteria.DocumentsNumber.Count * 2;
                    _observer.OnNext(new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingInvoices, _percent, JpkProgressNotification.NotificationType.Execute));

                    IList <Invoice > invoiceList = new List<Invoice>();
                    IList<CorrectionDocument> correctionList = new List<CorrectionDocument>();

                    foreach (var invoiceNumber in request.JpkCriteria.DocumentsNumber)
                    {
                        var invoice = await _invoiceRepository.FindByNumberAsync(invoiceNumber);

                        // Pro invoices are treated as not found, so their number falls through to
                        // the correction lookup.
                        if (invoice != null && invoice.InvoiceType == Common.Enums.Invoice.InvoiceType.Pro) invoice = null;

                        if (invoice != null)
                        {
                            invoiceList.Add(invoice);
                            count += invoice.Positions.Count();
                        }
                        else
                        {
                            // Any number that is neither a non-Pro invoice is assumed to be a
                            // correction; if none exists the number is skipped.
                            var correctionDocument = await _correctionDocumentRepository.FindByNumberAsync(invoiceNumber);
                            if (correctionDocument != null)
                            {
                                // A correction's positions and tax rates are loaded separately and
                                // assigned to the document before it is counted and added to the
                                // list.
                                correctionDocument.Positions = (await _correctionDocumentPositionRepository.FindPositionsByDocumentIdAsync(correctionDocument.Id)).ToList();
                                correctionDocument.TaxRates = await _invoiceTaxRateRepository.FindByCorrectionIdAsync(correctionDocument.Id);
                                count += correctionDocument.Positions.Count();
                                correctionList.Add(correctionDocument);
                            }
                        }

                        // The pre-increment counts the number as processed even when no document
                        // was found, and a notification with an empty message goes out only when
                        // the integer percent changes; the total is at least twice the number
                        // count, so it is never zero here.
                        if (_percent != (++_countExecute) * 100 / count)
                        {
                            _percent = _countExecute * 100 / count;
                            _observer.OnNext(new JpkProgressNotification("", _percent, JpkProgressNotification.NotificationType.Execute));
                        }
                    }

                    // The exporter gets the current percent, the total and the processed count so
                    // it can carry on the same progress scale from where loading ended.
                    return _jpkFaExporter.GenerateJpk(invoiceList, correctionList, request.JpkCriteria, site, _percent,
                        request, count, _countExecute, startTime);

                case JpkType.WarehouseJpk:

                    _observer.OnNext(
                        new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocuments, _percent,
                            JpkProgressNotification.NotificationType.Execute));

                    var shippingDocuments = new List<ShippingDocument>();
                    // Each id list may be null or empty, in which case that document list stays
                    // empty.
                    if (request.JpkCriteria.ShippingDocuments != null && request.JpkCriteria.ShippingDocuments.Any())
                    {
                        foreach (var shId in request.JpkCriteria.ShippingDocuments)
                        {
                            // Documents are fetched one at a time, in id order, with the request's
                            // cancellation token, and each result is added as returned.
                            shippingDocuments.Add(await _shippingDocumentRepository.FindByIdAsync(shId, cancellationToken));
                        }
                    }

                    // Warehouse progress uses the fixed values 10, 20, 30 and 40 after each
                    // document kind instead of _percent, and this exporter receives no progress
                    // counters.
                    _observer.OnNext(
                        new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocuments, 10,
                            JpkProgressNotification.NotificationType.Execute));

                    var deliveryDocuments = new List<DeliveryDocument>();
                    if (request.JpkCriteria.DeliveryDocuments != null && request.JpkCriteria.DeliveryDocuments.Any())
                    {
                        foreach (var delId in request.JpkCriteria.DeliveryDocuments)
                        {
                            deliveryDocuments.Add(await _deliveryDocumentRepository.FindByIdAsync(delId, cancellationToken));
                        }
                    }

                    _observer.OnNext(
                        new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocuments, 20,
                            JpkProgressNotification.NotificationType.Execute));

                    var outcomeDocuments = new List<ShippingDocument>();
                    if (request.JpkCriteria.OutcomeDocuments != null && request.JpkCriteria.OutcomeDocuments.Any())
                    {
                        foreach (var outId in request.JpkCriteria.OutcomeDocuments)
                        {
                            // Outcome documents come from the same shipping repository as the
                            // shipping list but are kept as a separate list.
                            outcomeDocuments.Add(await _shippingDocumentRepository.FindByIdAsync(outId, cancellationToken));
                        }
                    }

                    _observer.OnNext(
                        new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocuments, 30,
                            JpkProgressNotification.NotificationType.Execute));

                    var movementsDocuments = new List<MovementDocument>();
                    if (request.JpkCriteria.MovementDocuments != null && request.JpkCriteria.MovementDocuments.Any())
                    {
                        foreach (var movId in request.JpkCriteria.MovementDocuments)
                        {
                            movementsDocuments.Add(await _movementDocumentRepository.FindByIdAsync(movId, cancellationToken));
                        }
                    }

                    _observer.OnNext(
                        new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocuments, 40,
                            JpkProgressNotification.NotificationType.Execute));

                    // The four lists are passed in the order shipping, delivery, outcome,
                    // movement.
                    return _warehouseJpk.ExportWarehouseJpk(request, site, shippingDocuments, deliveryDocuments,
                        outcomeDocuments, movementsDocuments);
                case JpkType.FaVat7:
                    // Counting and lookup match the invoice branch, with a separate total, while
                    // _countExecute and _percent continue from whatever values the fields hold.
                    var count2 = request.JpkCriteria.DocumentsNumber.Count * 2;
                    _observer.OnNext(new JpkProgressNotification(ZalmeMex.Resources.Messages.DownloadingInvoices, _percent, JpkProgressNotification.NotificationType.Execute));

                    IList<Invoice> invoiceList2 = new List<Invoice>();
                    IList<CorrectionDocument> correctionList2 = new List<CorrectionDocument>();

                    foreach (var invoiceNumber in request.JpkCriteria.DocumentsNumber)
                    {
                        var invoice = await _invoiceRepository.FindByNumberAsync(invoiceNumber);

                        if (invoice != null && invoice.InvoiceType == Common.Enums.Invoice.InvoiceType.Pro) invoice = null;

                        if (invoice != null)
                        {
                            invoiceList2.Add(invoice);
                            count2 += invoice.Positions.Count();
                        }
                        else
                        {
                            var correctionDocument = await _correctionDocumentRepository.FindByNumberAsync(invoiceNumber);
                            if (correctionDocument != null)
                            {
                                correctionDocument.Positions = (await _correctionDocumentPositionRepository.FindPositionsByDocumentIdAsync(correctionDocument.Id)).ToList();
                                correctionDocument.TaxRates = await _invoiceTaxRateRepository.FindByCorrectionIdAsync(correctionDocument.Id);
                                count2 += correctionDocument.Positions.Count();
                                correctionList2.Add(correctionDocument);
                            }
                        }

                        if (_percent != (++_countExecute) * 100 / count2)
                        {
                            _percent = _countExecute * 100 / count2;
                            _observer.OnNext(new JpkProgressNotification("", _percent, JpkProgressNotification.NotificationType.Execute));
                        }
                    }

                    var purchaseDocumentList = new List<PurchaseDocument>();
                    // Purchase documents are looked up by number after the invoices, with no
                    // progress notifications, and each lookup result is added as returned.
                    foreach (var purchaseDocument in request.JpkCriteria.PurchaseDocuments)
                    {
                        var p = await _purchaseDocumentRepository.FindByNumberAsync(purchaseDocument);
                        purchaseDocumentList.Add(p);
                    }

                    // The V7 exporter takes the same arguments as the invoice exporter, plus the
                    // purchase documents.
                    return _jpkV7Exporter.GenerateJpk(invoiceList2, correctionList2, request.JpkCriteria, site, _percent,
                        request, count2, _countExecute, startTime, purchaseDocumentList);

                default:
                    // Any other JpkType yields an empty string, after the initial notification has
                    // already been sent.
                    return "";
            }
        }
    }
}
