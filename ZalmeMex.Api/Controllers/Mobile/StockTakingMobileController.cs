using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.StockTaking;
using ZalmeMex.Logic.Queries.StockTaking;

namespace ZalmeMex.Api.Controllers.Mobile
{
    /// <summary>
    /// کنترلر موجودیگیری
    /// </summary>
    [Route("mobile/stock-takings")]
    public class StockTakingMobileController : ControllerBase
    {
        /// <summary>
        /// Both update actions are named LogisticUnit and are told apart only by their routes and
        /// parameter lists. Renaming either one changes nothing for clients. The material update
        /// passes placeId before materialId to its command, the reverse of the method's parameter
        /// order. Both orders must stay aligned with the command's constructor.
        /// ShouldBeContinuouslyStockTaken takes three reference strings from the query, and any of
        /// them may arrive null when omitted.
        /// </summary>
        public StockTakingMobileController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// بروزرسانی تعداد واحد لجستیکی در حواله موجودیگیری
        /// </summary>
        /// <param name="shippingDocumentId">شناسه حواله خروج</param>
        /// <param name="logisticUnitId">شناسه یونیت</param>
        /// <param name="quantity">تعداد</param>
        [HttpPut("shipping-logistic-unit")]
        public Task<ActionResult<Unit>> LogisticUnit(long shippingDocumentId, long logisticUnitId, decimal quantity)
          => HandleMediatorRequest(new UpadteLogisticUnitQuantityStockTakingCommand(shippingDocumentId, logisticUnitId, quantity));

        /// <summary>
        /// بروز رسانی تعداد کالا در حواله موجودیگیری
        /// </summary>
        /// <param name="documentId">شناسه حواله خروج</param>
        /// <param name="materialId">شناسه کالا</param>
        /// <param name="placeId">شناسه مکان</param>
        /// <param name="quantity">تعداد</param>
        [HttpPut("shipping-material")]
        public Task<ActionResult<Unit>> LogisticUnit(long documentId, long materialId, long placeId, decimal quantity)
            => HandleMediatorRequest(new UpdateMaterialQuantityStockTakingCommand(documentId, placeId, materialId, quantity));

        /// <summary>
        /// وضعیت موجودیگیری پیوسته
        /// </summary>
        /// <param name="logisticUnitReference">شماره یکتای پالت</param>
        /// <param name="placeReference">شماره یکتای جایگاه</param>
        /// <param name="materialReference">شماره یکتای کالا</param>
        [HttpGet("should-be-continuously-stock-taken")]
        public Task<ActionResult<bool>> ShouldBeContinuouslyStockTaken(string logisticUnitReference, string placeReference, string materialReference)
            => HandleMediatorRequest(new ShouldBeContinuouslyStockTakenQuery(logisticUnitReference, placeReference, materialReference));
    }
}
