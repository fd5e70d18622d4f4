/*
 * Produces PDF report bytes for a stored report template. Handle loads the template and the first
 * site with an address inside a unit of work. It picks one of twelve injected report strategies
 * from the template's ReportDataType, and that strategy collects the data objects for the request.
 * The template is mapped to a DTO before the unit of work is disposed. Only then is a
 * GeneratePdfReportCommand sent through the mediator with the template, the collected objects and
 * the copies count, and its byte array is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class PrepareGeneratePdfReportCommandHandler : IRequestHandler<PrepareGeneratePdfReportCommand, byte[]>
    {
        /// <summary>
        /// Creates the unit of work inside which the template, the site and the report data are all
        /// read.
        /// </summary>
        readonly UnitOfWorkFactory _factory;
        readonly IMediator _mediator;
        readonly ReportTemplateRepository _reportTemplateRepository;
        readonly SiteRepository _siteRepository;

        /// <summary>
        /// Report strategies, each returned by DataType for one or more ReportDataType values;
        /// every one of these twelve fields appears in that switch.
        /// </summary>
        readonly InvoiceReport _invoiceReport;
        readonly DeliveryReport _deliveryReport;
        readonly StockTakingReport _stockTakingReport;
        readonly SimpleReport _simpleReport;
        readonly ShippingReport _shippingReport;
        readonly ShippingAdvisedLogisticUnitsReport _shippingAdvisedLogisticUnitsReport;
        readonly CorrectionReport _correctionReport;
        readonly ShippingPackingListReport _shippingPackingListReport;
        readonly MovementReport _movementReport;
        readonly ProductionReport _productionReport;
        readonly AuditReport _auditReport;
        readonly CourierReport _courierReport;

        /// <summary>
        /// The strategy parameters come in a different order from the field declarations, so match
        /// them by name when adding or removing one.
        /// </summary>
        public PrepareGeneratePdfReportCommandHandler(UnitOfWorkFactory factory,
            IMediator mediator,
            ReportTemplateRepository reportTemplateRepository,
            SiteRepository siteRepository,
            InvoiceReport invoiceReport,
            DeliveryReport deliveryReport,
            SimpleReport simpleReport,
            ShippingReport shippingReport,
            ShippingAdvisedLogisticUnitsReport shippingAdvisedLogisticUnitsReport,
            CorrectionReport correctionReport,
            ShippingPackingListReport shippingPackingListReport,
            MovementReport movementReport,
            StockTakingReport stockTakingReport,
            ProductionReport productionReport,
            AuditReport auditReport,
            CourierReport courierReport)
        {
            _factory = factory;
            _mediator = mediator;
            _reportTemplateRepository = reportTemplateRepository;
            _siteRepository = siteRepository;
            _invoiceReport = invoiceReport;
            _deliveryReport = deliveryReport;
            _simpleReport = simpleReport;
            _shippingReport = shippingReport;
            _shippingAdvisedLogisticUnitsReport = shippingAdvisedLogisticUnitsReport;
            _correctionReport = correctionReport;
            _shippingPackingListReport = shippingPackingListReport;
            _movementReport = movementReport;
            _stockTakingReport = stockTakingReport;
            _productionReport = productionReport;
            _auditReport = auditReport;
            _courierReport = courierReport;
        }

        /// <summary>
        /// Reads everything inside one unit of work and runs PDF generation after it is disposed,
        /// so the generating command receives only the mapped template and the already collected
        /// objects.
        /// </summary>
        public async Task<byte[]> Handle(PrepareGeneratePdfReportCommand request, CancellationToken cancellationToken)
        {
            ReportTemplateDto template;
            ICollection<object> data;
            // The worker is handed to the chosen strategy, so its reads share this unit of work
            // with the template and site lookups.
            using (var worker = _factory.Create(true))
            {
                // Loads the template by the id on the request; its ReportDataType decides which
                // strategy runs below.
                var reportTemplate = await _reportTemplateRepository.GetAsync(request.TemplateId, cancellationToken);
                // The site DTO is passed to whichever strategy is chosen, together with the
                // request and the template entity.
                var site = SiteMapper.MapToDto(await _siteRepository.FindFirstWithAddressAsync());
                // DataType throws ArgumentOutOfRangeException for a type with no case, before any
                // strategy reads data.
                data = await DataType(reportTemplate.ReportDataType).GetObjects(request, reportTemplate, site, worker, cancellationToken);
                // Mapped while the unit of work is still open, after the strategy has finished
                // collecting data.
                template = ReportTemplateMapper.MapToDto(reportTemplate);
            }

            // Runs after the using block, so PDF generation happens outside the unit of work;
            // CopiesCount passes through unchanged.
            return await _mediator.Send(new GeneratePdfReportCommand(template, data, request.CopiesCount), cancellationToken);
        }

        /// <summary>
        /// Maps a report data type to the strategy that gathers its objects. Several types share
        /// one strategy, and the names do not line up: Movement goes to the advised logistic units
        /// report, MovementReport to the movement report, and MovementLine to the simple report.
        /// </summary>
        ITemplateStrategy DataType(ReportDataType type)
        {
            switch (type)
            {
                case ReportDataType.ShippingConsignmentLocation:
                case ReportDataType.ShippingOrderLine:
                case ReportDataType.ShippingConsignmentLocationReport:
                case ReportDataType.TransportationPerformance:
                    return _invoiceReport;
                case ReportDataType.CorrectionConsignmentLocation:
                case ReportDataType.CorrectionConsignmentLocationReport:
                case ReportDataType.ProductionConsignmentLocationBackflush:
                case ReportDataType.ProductionStructureConsignmentLocation:
                case ReportDataType.ProductionConsignmentLocation:
                    return _correctionReport;
                case ReportDataType.IncomingConsignmentLocation:
                case ReportDataType.ShippingConsignmentMovement:
                case ReportDataType.IncomingConsignmentLocationReport:
                case ReportDataType.DeliveryShipmentDetail:
                case ReportDataType.DeliveryShipmentLocation:
                case ReportDataType.TransportationPerformanceDelivery:
                    return _deliveryReport;
                case ReportDataType.ShippingPack:
                case ReportDataType.ShippingPackLocationOrderLine:
                case ReportDataType.ShippingPackOrderLine:
                case ReportDataType.PlanningBomStructure:
                case ReportDataType.TransportationPerformanceLine:
                case ReportDataType.TransportationPerformanceLineOrder:
                    return _shippingReport;
                case ReportDataType.DocumentShippingAdvisedGoodsAscending:
                case ReportDataType.AdvisedLogisticUnit:
                case ReportDataType.Movement:
                case ReportDataType.MovementFtl:
                case ReportDataType.ProductionIdentifier:
                case ReportDataType.ShippingIdentifier:
                    return _shippingAdvisedLogisticUnitsReport;
                case ReportDataType.ShippingPackingList:
                    return _shippingPackingListReport;
                case ReportDataType.MovementReport:
                    return _movementReport;
                // Unknown is handled here and falls back to the simple report instead of reaching
                // the throw below.
                case ReportDataType.Unknown:
                case ReportDataType.Consignment:
                case ReportDataType.MovementLine:
                case ReportDataType.StockLevelLogistic:
                case ReportDataType.ProductionIdentifierLine:
                case ReportDataType.ProductionIdentifierLogisticUnit:
                case ReportDataType.DeliveryDetail:
                case ReportDataType.StockTakingLine:
                case ReportDataType.TransportationPerformanceModalities:
                case ReportDataType.TransportationPerformanceModalitiesDelivery:
                case ReportDataType.ProductionExecutionLine:
                case ReportDataType.ProductionExecutionBackflush:
                case ReportDataType.IncomingInspectionOrder:
                    return _simpleReport;
                case ReportDataType.ShippingStocktakingFreeStockReference:
                case ReportDataType.ShippingStocktakingFreeStockReferenceTransferOrder:
                    return _stockTakingReport;
                case ReportDataType.ProductionInputConsignment:
                case ReportDataType.ProductionOutputConsignment:
                case ReportDataType.ProductionByproductConsignment:
                    return _productionReport;
                case ReportDataType.RevisionHistory:
                    return _auditReport;
                case ReportDataType.TransportationPerformanceTransportationMode:
                    return _courierReport;
            }

            // Reached only for values absent from every case above, such as an enum member added
            // later without a case.
            throw new ArgumentOutOfRangeException();
        }
    }
}
