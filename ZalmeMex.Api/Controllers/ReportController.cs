/*
 * Serves reports under "reports": material transaction histories, an invoice export, warehouse
 * stock, project and production summaries, and product demand. Each action wraps its inputs in a
 * query object and returns what HandleMediatorRequest yields. ProductDemand is a POST whose recipe
 * list is read from the body, but it still sends a query object like the rest.
 */
using ZalmeMex.Logic.Queries.Reports;

using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Api.Controllers
{
    [Route("reports")]
    public class ReportController : ControllerBase
    {
        public ReportController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet("internal-document-external-system")]
        public Task<ActionResult<ICollection<InternalDocumentExternalSystemItemDto>>> InternalDocumentExternalSystem()
        {
            return HandleMediatorRequest(new InternalDocumentExternalSystemReportQuery());
        }

        /// <summary>
        /// Several types or statuses arrive as repeated query keys, as in ?types=A&amp;types=B.
        /// correctionDocumentType is nullable, so leaving it out passes null.
        /// </summary>
        [HttpGet("delivery-material-transactions")]
        public Task<ActionResult<ICollection<TransactionDto>>> DeliveryMaterialTransactions(long materialId, DateFilterDto dateFilterDto, List<DeliveryDocumentType> types, List<DocumentStatus> statuses, CorrectionDocumentType? correctionDocumentType)
        {
            return HandleMediatorRequest(new DeliveryMaterialTransactionsQuery(materialId, dateFilterDto, types, statuses, correctionDocumentType));
        }

        /// <summary>
        /// Unlike the delivery variant, this takes a single document type rather than a list and
        /// has no status filter.
        /// </summary>
        [HttpGet("shipping-material-transactions")]
        public Task<ActionResult<ICollection<TransactionDto>>> ShippingMaterialTransactions(long materialId, DateFilterDto dateFilterDto, ShippingDocumentType documentType, CorrectionDocumentType? correctionDocumentType)
        {
            return HandleMediatorRequest(new ShippingMaterialTransactionsQuery(materialId, dateFilterDto, documentType, correctionDocumentType));
        }

        /// <summary>
        /// Invoice ids come from repeated query keys, as in ?invoicesId=5&amp;invoicesId=9, and the
        /// result is one string.
        /// </summary>
        [HttpGet("invoice-export-mala-ksiegowosc")]
        public Task<ActionResult<string>> ExportMalaKsiegowsc([FromQuery]IList<long> invoicesId)
        {
            return HandleMediatorRequest(new ExportMalaKsiegowoscQuery(invoicesId));
        }

        /// <summary>
        /// All three values are typed path segments, so a non-numeric id or count leaves this route
        /// unmatched. count is handed to the query unchanged.
        /// </summary>
        [HttpGet("invoice-service-item-transaction/{serviceItemId:long}/{recipientId:long}/{count:int}")]
        public Task<ActionResult<IList<TransactionDto>>> GetServiceItemTransactions(long serviceItemId, long recipientId, int count)
        {
            return HandleMediatorRequest(new ServiceItemTransactionQuery(serviceItemId, recipientId, count));
        }

        [HttpGet("invoice-material-transaction/{materialId:long}")]
        public Task<ActionResult<IList<TransactionDto>>> InvoiceMaterialTransactions(long materialId, [FromQuery]DateFilterDto dateFilter)
        {
            // MaterialTransactionsQuery takes the date filter first and the material id second,
            // the reverse of this action's parameter order.
            return HandleMediatorRequest(new MaterialTransactionsQuery(dateFilter, materialId));
        }

        [HttpGet("warehouse-stock-flat")]
        public Task<ActionResult<IList<WarehouseStockFlatDto>>> WarehouseStockFlat()
        {
            return HandleMediatorRequest(new WarehouseStockFlatQuery());
        }

        [HttpGet("projects")]
        public Task<ActionResult<ICollection<ProjectReportDto>>> Projects([FromQuery]DateFilterDto dateFilterDto)
        {
            return HandleMediatorRequest(new ProjectReportQuery(dateFilterDto));
        }

        [HttpGet("ongoing-production")]
        public Task<ActionResult<ICollection<OngoingProductionDto>>> OngoingProduction()
        {

            return HandleMediatorRequest(new OngoingProductionQuery());
        }

        /// <summary>
        /// The body is a collection of recipe entries, and the response is a collection of
        /// materials built from them.
        /// </summary>
        [HttpPost("product-demand")]
        public Task<ActionResult<ICollection<MaterialDto>>> ProductDemand([FromBody] ICollection<MaterialRecipeDto> materialRecipeDtoList)
        {

            return HandleMediatorRequest(new ProductDemandReportQuery(materialRecipeDtoList));
        }
    }
}
