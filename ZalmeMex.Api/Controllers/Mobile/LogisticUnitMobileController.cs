using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.LogisticUnits;
using ZalmeMex.Logic.Commands.Tasks;

namespace ZalmeMex.Api.Controllers.Mobile
{

    /// <summary>
    /// کنترلر واحد های لجستیکی
    /// </summary>
    [Route("mobile/logistic-units")]
    public class LogisticUnitMobileController : ControllerBase
    {
        /// <summary>
        /// Every action builds one command and hands it to HandleMediatorRequest, which turns the
        /// result into the response, so no action holds warehouse logic of its own. Scalar
        /// arguments come from the query string. Only CombineTask reads a body, which is a JSON
        /// array of source pallet references. Argument order matters where it differs from the
        /// method signature. CombineTask passes nestedPlace before logisticUnitReference to its
        /// command, so a reorder of the command's constructor must be matched here. MoveMaterial
        /// takes mixUnit as a required long, while MoveTask takes mixUnitId as nullable and
        /// forwards null when it is missing. SplitTask's MaterialId defaults to null when the
        /// client omits it. Combine and UpdateQuantity both take a decimal quantity with no range
        /// check at this layer. Any limit on zero or negative counts lives in the command handlers.
        /// </summary>
        public LogisticUnitMobileController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// انتقال کالای پالت کالای دیگر
        /// </summary>
        /// <param name="materialId">شناسه کالای مقصد</param>
        /// <param name="placeId">شناسه مکان کالای مقصد</param>
        /// <param name="quantity">تعداد</param>
        [HttpPut("combine")]
        public Task<ActionResult<Unit>> Combine(long materialId, long placeId, decimal quantity)
            => HandleMediatorRequest(new UpdateMaterialInPlaceCommand(materialId, placeId, quantity));

        /// <summary>
        /// تغییر تعداد
        /// </summary>
        /// <param name="id">شناسه پالت</param>
        /// <param name="quantity">تعداد</param>
        [HttpPut("update-quantity")]
        public Task<ActionResult<Unit>> UpdateQuantity(long id, decimal quantity)
            => HandleMediatorRequest(new UpdateQuantityLogisticUnitMobileCommand(id, quantity));

        /// <summary>
        /// انتقال کالا داخل یک سند
        /// </summary>
        /// <param name="materialId">شناسه کالا</param>
        /// <param name="sourcePlaceId">شناسه مکان مبدا</param>
        /// <param name="destPlaceId">شناسه مکان مقصد</param>
        /// <param name="quantity">تعداد</param>
        /// <param name="mixUnit">کد یونیت مانده ای</param>
        [HttpPut("move")]
        public Task<ActionResult<Unit>> MoveMaterial(long materialId, long sourcePlaceId, long destPlaceId, decimal quantity,long mixUnit)
            => HandleMediatorRequest(new MoveMaterialCommand(materialId, sourcePlaceId, destPlaceId, quantity, mixUnit));

        /// <summary>
        /// انتقال پالت در سند جا به جایی
        /// </summary>
        /// <param name="logisticUnitId">شناسه پالت</param>
        /// <param name="mixUnitId">شناسه یونیت مانده ای</param>
        /// <param name="placeId">شناسه مکان مقصد</param>
        /// <param name="nestedPlace">شماره ترتیب</param>
        [HttpPut("move-task")]
        public Task<ActionResult<Unit>> MoveTask(long logisticUnitId,long? mixUnitId, long placeId, int nestedPlace)
            => HandleMediatorRequest(new MoveTaskLogisticUnitCommand(logisticUnitId,mixUnitId,placeId,nestedPlace));

        /// <summary>
        /// ادغام پالت های جا به جایی
        /// </summary>
        /// <param name="logisticUnitReferenceList">شناسه پالت های مبدا که باید ادغام شوند</param>
        /// <param name="placeReference">شماره یکتای جایگاه</param>
        /// <param name="logisticUnitReference">شماره یکتای پالت مقصد</param>
        /// <param name="nestedPlace">ترتیب محل قرارگیری</param>
        [HttpPut("combine-task")]
        public Task<ActionResult<Unit>> CombineTask([FromBody] List<string> logisticUnitReferenceList, string placeReference,string logisticUnitReference, int nestedPlace)
            => HandleMediatorRequest(new CombineTaskLogisticUnitCommand(logisticUnitReferenceList, placeReference, nestedPlace, logisticUnitReference));

        /// <summary>
        /// تجزیه پالت جا به جایی
        /// </summary>
        /// <param name="sourceLogisticUnitId">شناسه پالت مبدا</param>
        /// <param name="quantity">مقدار جدا شده</param>
        /// <param name="reference">شماره یکتا پالت جدید</param>
        /// <param name="PlaceReference">شماره یکتای جایگاه</param>
        /// <param name="nestedPlace">ترتیب محل قرارگیری</param>
        /// <param name="MaterialId">شناسه کالا</param>
        [HttpPut("split-task")]
        public Task<ActionResult<Unit>> SplitTask(long sourceLogisticUnitId,
            decimal quantity,
            string reference,
            string PlaceReference,
            int nestedPlace,
            long? MaterialId = null)
            => HandleMediatorRequest(new SplitTaskLogisticUnitCommand(sourceLogisticUnitId, quantity, reference, PlaceReference, nestedPlace, MaterialId));

        /// <summary>
        /// درخواست واحد لجستیکی تکمیل کالا داخل جایگاه
        /// </summary>
        /// <param name="placeReference">شماره یکتای جایگاه</param>
        /// <param name="materialReference">شماره یکتای کالا</param>
        [HttpPut("request-material-supplement-in-place-task")]
        public Task<ActionResult<Unit>> RequestMaterialSupplementInPlace(string placeReference, string materialReference)
            => HandleMediatorRequest(new CreateOptimumMaterialQuantityMoveTaskForPlaceCommand(placeReference, materialReference));
    }
}
