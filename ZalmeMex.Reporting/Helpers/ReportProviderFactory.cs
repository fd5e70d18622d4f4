/*
 * Maps a ReportType value to the provider that builds that kind of report. Each call creates a new
 * provider object, so no state is shared between calls or callers. The caller then passes its data
 * to CreateReport on the returned provider. The factory does not check whether that data suits the
 * chosen provider; each provider checks its own input.
 */
using System;
using ZalmeMex.Reporting.Audit;
using ZalmeMex.Reporting.Delivery;
using ZalmeMex.Reporting.LogisticUnitLabel;
using ZalmeMex.Reporting.Material;
using ZalmeMex.Reporting.Material.Valsano;
using ZalmeMex.Reporting.Movement;
using ZalmeMex.Reporting.Production;
using ZalmeMex.Reporting.StockTaking;
using ZalmeMex.Reporting.WarehouseStock;
using ZalmeMex.Reporting.WarehouseTaking;
using ZalmeMex.Reporting.PackingList;
using ZalmeMex.Reporting.CourierConfirmation;

namespace ZalmeMex.Reporting.Helpers
{
    internal static class ReportProviderFactory
    {
        public static ReportProvider CreateReportProvider(ReportType reportType)
        {
            switch(reportType)
            {
                // WarehouseStockReport is served by a provider named for warehouse state, so the
                // enum name and the class name differ here.
                case ReportType.WarehouseStockReport:
                    return new WarehouseStateReportProvider();

                case ReportType.StockTakingReport:
                    return new StockTakingReportProvider();

                case ReportType.LogisticUnitLabelReport:
                    return new LogisticUnitLabelProvider();

                case ReportType.Document:
                    return new DocumentReportProvider();

                case ReportType.Material:
                    return new MaterialBarcodeProvider();

					case ReportType.MaterialSmall:
						return new MaterialSmallBarcodeProvider();

                case ReportType.Movement:
                    return new MovementReportProvider();

                case ReportType.WarehouseTaking:
                    return new WarehouseTakingReportProvider();

                case ReportType.ProductionGuide:
                    return new ProductionGuideReportProvider();

                case ReportType.PackingList:
                    return new PackingListReportProvider();

                case ReportType.Audit:
                    return new AuditReportProvider();

                case ReportType.CourierConfirmation:
                    return new CourierConfirmationReportProvider();
                default:
                    // Any value without a case throws here instead of returning null, including an
                    // undefined integer cast to ReportType.
                    throw new ArgumentOutOfRangeException("reportType");     
            }
        }
    }
}
