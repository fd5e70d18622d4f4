/*
 * Report queries on the /reports routes, declared for Refit. The material transaction reports take
 * a material id and a date filter, both sent as query parameters, and can be narrowed by document
 * types, statuses or a correction type. Most other reports take no arguments and return flat
 * collections. ProductDemand is the one report that posts a body. Refit runs each call as one
 * request and deserializes the response into the declared type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IReportClient
    {
        /// <summary>
        /// No route placeholder or [Body] is declared here, so every argument, including the date
        /// filter's properties and both lists, goes into the query string. A null
        /// correctionDocumentType adds no parameter.
        /// </summary>
        [Get("/reports/delivery-material-transactions")]
        Task<ICollection<TransactionDto>> DeliveryMaterialTransactions(
            long materialId,
            DateFilterDto dateFilterDto,
            List<DeliveryDocumentType> types,
            List<DocumentStatus> statuses,
            CorrectionDocumentType? correctionDocumentType = null);

        /// <summary>
        /// This takes one shipping document type rather than a list, and has no status filter.
        /// </summary>
        [Get("/reports/shipping-material-transactions")]
        Task<ICollection<TransactionDto>> ShippingMaterialTransactions(
            long materialId,
            DateFilterDto dateFilterDto,
            ShippingDocumentType documentType,
            CorrectionDocumentType? correctionDocumentType = null);

        [Get("/reports/movement-material-transactions")]
        Task<ICollection<TransactionDto>> MovementMaterialTransactions(
            long materialId,
            DateFilterDto dateFilterDto);

        [Get("/reports/warehouse-stock-flat")]
        Task<IList<WarehouseStockFlatDto>> WarehouseStockFlat();

        [Get("/reports/projects")]
        Task<ICollection<ProjectReportDto>> Projects([Query] DateFilterDto documentFilterDto);

        /// <summary>
        /// The recipe list has to go as a JSON body, so this report uses POST rather than GET.
        /// </summary>
        [Post("/reports/product-demand")]
        Task<ICollection<MaterialDto>> ProductDemand([Body] ICollection<MaterialRecipeDto> materialRecipeDtoList);

        /// <summary>
        /// Refit binds by name, so id fills {id} even though it is declared after the filter. The
        /// filter's properties become query parameters.
        /// </summary>
        [Get("/reports/materials/{id}/quantity")]
        Task<decimal> GetMaterialQuantity([Query] MaterialQuantityFilterDto filter, long id);

        [Get("/reports/warehouse-free-places")]
        Task<ICollection<PlaceFlatDto>> WarehouseFreePlaces();

        /// <summary>
        /// The invoice ids are sent as repeated query values; the export comes back as one text.
        /// </summary>
        [Get("/reports/invoice-export-mala-ksiegowosc")]
        Task<string> ExportMalaKsiegowosc(IList<long> invoicesId);

        /// <summary>
        /// materialId fills the route, and the date filter's properties go into the query string.
        /// </summary>
        [Get("/reports/invoice-material-transaction/{materialId}")]
        Task<IList<TransactionDto>> InvoiceMaterialTransactions(long materialId, DateFilterDto dateFilter);

        [Get("/reports/internal-document-external-system")]
        Task<ICollection<InternalDocumentExternalSystemItemDto>> InternalDocumentExternalSystem();

        [Get("/reports/ongoing-production")]
        Task<ICollection<OngoingProductionDto>> OngoingProduction();
    }
}
