/*
 * Builds a list of generated items whose DTO type depends on the template's ReportDataType and
 * hands that list, with the template, to GeneratePdfReportCommand through the mediator, returning
 * the resulting bytes. The template's ManyItemsOnePage flag picks one of two switches, which
 * differ mainly in the argument position that receives the requested ItemsCount. Several
 * list-style report types produce no items and pass null onward. Any ReportDataType value without
 * a case in the chosen switch stops the request with an exception before any PDF command is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    /// <summary>
    /// Handles GenerateSampleReportCommand by producing PDF bytes from SampleGenerator output
    /// instead of looking up stored records, so it needs only the mediator and no data services.
    /// </summary>
    public class GenerateSampleReportCommandHandler : IRequestHandler<GenerateSampleReportCommand, byte[]>
    {
        /// <summary>
        /// Used only once, to send the follow-up PDF command; this handler does no rendering
        /// itself.
        /// </summary>
        private readonly IMediator _mediator;

        public GenerateSampleReportCommandHandler(
            IMediator mediator
        )
        {
            _mediator = mediator;
        }

        /// <summary>
        /// Returns whatever byte array the PDF command handler returns. The cancellation token is
        /// not checked during generation; it is only forwarded with the final Send.
        /// </summary>
        public async Task<byte[]> Handle(GenerateSampleReportCommand request, CancellationToken cancellationToken)
        {
            // Starts as null and stays null for report types whose case only breaks, so the PDF
            // command can receive null rather than an empty list.
            List<object> items = null;
            // ManyItemsOnePage selects the switch, and with it where ItemsCount goes in the
            // GenerateSampleData call: this branch always passes it as the first argument.
            if (request.ReportTemplateDto.ManyItemsOnePage)
            {
                switch (request.ReportTemplateDto.ReportDataType)
                {
                    // Every case here uses the pattern GenerateSampleData<T>(ItemsCount, 4, n)
                    // with n fixed at 5 or 10. The Select cast to object lets each DTO type be
                    // stored in the one List<object> variable. Example: ItemsCount 3 for
                    // ShippingDocumentLabel calls GenerateSampleData<LogisticUnitDto>(3, 4, 5).
                    case ReportDataType.ShippingDocumentLabel:
                        items = SampleGenerator
                            .GenerateSampleData<LogisticUnitDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Invoice:
                        items = SampleGenerator
                            .GenerateSampleData<InvoiceDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DeliveryDeclarationAr:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryPositionItemDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    // These five report types share one data shape, so they all get
                    // DeliveryDocumentDto items with the same arguments.
                    case ReportDataType.DeliveryDeclarationLo:
                    case ReportDataType.DeliveryDeclarationZp:
                    case ReportDataType.NcCalculation:
                    case ReportDataType.NcCalculationAccepted:
                    case ReportDataType.DeliveryDeclaration:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    // This group and the next both yield ShippingDocumentDto with identical
                    // arguments, so changing one call does not affect the other.
                    case ReportDataType.DocumentLabelLo:
                    case ReportDataType.DocumentLabelLoAuto:
                        items = SampleGenerator
                            .GenerateSampleData<ShippingDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DocumentLabelLp:
                    case ReportDataType.DocumentLabelSd:
                    case ReportDataType.DocumentLabelSscc:
                    case ReportDataType.ProductionSerialNumbersLabels:
                    case ReportDataType.ProductionItemsLabels:
                    case ReportDataType.ProductionSscc128Labels:
                    case ReportDataType.ProductionLpLabels:
                    case ReportDataType.ProductionSdLabels:
                        items = SampleGenerator
                            .GenerateSampleData<ShippingDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DeliveryLabel:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    // All three correction variants use CorrectionDocumentDto with the third
                    // argument fixed at 5, unlike the deliveries above, which use 10.
                    case ReportDataType.Correction:
                    case ReportDataType.CorrectionWms:
                    case ReportDataType.CorrectionPdm:
                        items = SampleGenerator
                            .GenerateSampleData<CorrectionDocumentDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Material:
                        items = SampleGenerator
                            .GenerateSampleData<MaterialDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.MaterialReference:
                        items = SampleGenerator
                            .GenerateSampleData<MaterialReferenceDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Package:
                        items = SampleGenerator
                            .GenerateSampleData<ShippingPackageDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.PalletInDelivery:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryDocumentPositionDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.ExternalCarrierLabels:
                        items = SampleGenerator
                            .GenerateSampleData<LabelListDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    // These report types get no generated data; items remains null when the PDF
                    // command is sent.
                    case ReportDataType.InventoryReport:
                    case ReportDataType.StockReport:
                    case ReportDataType.StockMovementReport:
                    case ReportDataType.PickingList:
                    case ReportDataType.PackingList:
                    case ReportDataType.LoadingList:
                        break;
                    // Values missing from the case list throw here, so a member newly added to
                    // ReportDataType must be given a case in both switches, or previews for it
                    // fail.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                // In this branch only some cases move ItemsCount to the third argument with 1
                // first. Example: ItemsCount 3 for Invoice calls GenerateSampleData<InvoiceDto>(1,
                // 4, 3), whereas the other branch calls (3, 4, 10).
                switch (request.ReportTemplateDto.ReportDataType)
                {
                    // ShippingDocumentLabel, Invoice, DeliveryDeclarationAr and the delivery
                    // declaration group below all use the (1, 4, ItemsCount) form.
                    case ReportDataType.ShippingDocumentLabel:
                        items = SampleGenerator
                            .GenerateSampleData<LogisticUnitDto>(1, 4, request.ItemsCount)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Invoice:
                        items = SampleGenerator
                            .GenerateSampleData<InvoiceDto>(1, 4, request.ItemsCount)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DeliveryDeclarationAr:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryPositionItemDto>(1, 4, request.ItemsCount)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DeliveryDeclarationLo:
                    case ReportDataType.DeliveryDeclarationZp:
                    case ReportDataType.NcCalculation:
                    case ReportDataType.NcCalculationAccepted:
                    case ReportDataType.DeliveryDeclaration:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryDocumentDto>(1, 4, request.ItemsCount)
                            .Select(x => (object) x).ToList();
                        break;

                    // From here through PalletInDelivery the calls match the other branch exactly,
                    // with ItemsCount first, so ManyItemsOnePage has no effect on these types.
                    case ReportDataType.DocumentLabelLo:
                    case ReportDataType.DocumentLabelLoAuto:
                        items = SampleGenerator
                            .GenerateSampleData<ShippingDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DocumentLabelLp:
                    case ReportDataType.DocumentLabelSd:
                    case ReportDataType.DocumentLabelSscc:
                    case ReportDataType.ProductionSerialNumbersLabels:
                    case ReportDataType.ProductionItemsLabels:
                    case ReportDataType.ProductionSscc128Labels:
                    case ReportDataType.ProductionLpLabels:
                    case ReportDataType.ProductionSdLabels:
                        items = SampleGenerator
                            .GenerateSampleData<ShippingDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.DeliveryLabel:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryDocumentDto>(request.ItemsCount, 4, 10)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Correction:
                    case ReportDataType.CorrectionWms:
                    case ReportDataType.CorrectionPdm:
                        items = SampleGenerator
                            .GenerateSampleData<CorrectionDocumentDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Material:
                        items = SampleGenerator
                            .GenerateSampleData<MaterialDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.MaterialReference:
                        items = SampleGenerator
                            .GenerateSampleData<MaterialReferenceDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.Package:
                        items = SampleGenerator
                            .GenerateSampleData<ShippingPackageDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    case ReportDataType.PalletInDelivery:
                        items = SampleGenerator
                            .GenerateSampleData<DeliveryDocumentPositionDto>(request.ItemsCount, 4, 5)
                            .Select(x => (object) x).ToList();
                        break;
                    // ExternalCarrierLabels again uses (1, 4, ItemsCount), unlike its (ItemsCount,
                    // 4, 5) form in the other branch.
                    case ReportDataType.ExternalCarrierLabels:
                        items = SampleGenerator
                            .GenerateSampleData<LabelListDto>(1, 4, request.ItemsCount)
                            .Select(x => (object) x).ToList();
                        break;
                    // As in the other branch, these types leave items null.
                    case ReportDataType.InventoryReport:
                    case ReportDataType.StockReport:
                    case ReportDataType.StockMovementReport:
                    case ReportDataType.PickingList:
                    case ReportDataType.PackingList:
                    case ReportDataType.LoadingList:
                        break;
                    // Same unhandled-value rule as the other switch: an unlisted type throws
                    // before any mediator call.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Sends the original template, the possibly null items list and a fixed 1 as the third
            // argument, then returns the handler's bytes unchanged.
            return await _mediator.Send(new GeneratePdfReportCommand(request.ReportTemplateDto, items, 1), cancellationToken);
        }
    }
}
