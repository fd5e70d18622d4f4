using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.Logic.Queries.LogisticUnits;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Api.Controllers.Mobile
{
    /// <summary>
    /// کنترلر حواله های خروج
    /// </summary>
    [Route("mobile/shipping-documents")]
    public class ShippingDocumentMobileController : ControllerBase
    {
        /// <summary>
        /// Routes mix constrained and unconstrained ids. Those written {id:long} do not match a
        /// non-numeric segment, so such a request finds no route at all. Those written {id} reach
        /// the action, where binding the long fails. Two bodies are bare JSON values rather than
        /// objects: AddMixUnit reads a single long and SplitPositionItem reads a single decimal.
        /// Clients must send a plain number for these. CheckClose is a PUT yet returns a list of
        /// strings the client shows before closing. An empty list comes back as a normal success,
        /// so the client must inspect the content, not only the status. Close always passes true as
        /// the command's second argument, so a mobile client cannot choose that flag. OpenPackage
        /// is a GET that takes userId from the query string alongside the route id.
        /// AddOptimalPackage returns a list of ids and AddPackage returns one id, both as response
        /// content. AddPackage takes its material and package references from the query string.
        /// </summary>
        public ShippingDocumentMobileController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// داده های پایه برای متد فیلتر
        /// </summary>
        /// <returns>داده های پایه</returns>
        [HttpGet("filter-template")]
        public Task<ActionResult<List<ListItemMobileDto>>> FilterDocumentsTemplate([FromQuery] ShipmentDocumentMobileFilterDto filter)
           => HandleMediatorRequest(new ShippingDocumentsMobileQuery(filter));

        /// <summary>
        /// دریافت حواله های خروجی
        /// </summary>
        /// <param name="filter">کلمه کلیدی</param>
        /// <returns>لیست حواله های خروجی</returns>
        [HttpGet("filter")]
        public Task<ActionResult<List<ShippingDocumentDto>>> FilterDocuments([FromQuery] string filter)
           => HandleMediatorRequest(new ShippingDocumentsFilterQuery(filter));

        /// <summary>
        /// موقعیت های حواله خروجی
        /// </summary>
        /// <param name="id">شناسه حواله خروجی</param>
        /// <returns>لیست موقعیت های حواله خروجی</returns>
        [HttpGet("{id}/positions-template")]
        public Task<ActionResult<List<ListItemMobileDto>>> PositionsTemplate(long id)
           => HandleMediatorRequest(new ShippingDocumentPositionsMobileQuery(id));

        /// <summary>
        /// افزودن یونیت مانده ای به حواله خروج
        /// </summary>
        /// <param name="id">شناسه حواله</param>
        /// <param name="mixUnitId">شناسه یونیت مانده ای</param>
        [HttpPost("{id}/mix-unit")]
        public Task<ActionResult<Unit>> AddMixUnit(long id, [FromBody] long mixUnitId)
           => HandleMediatorRequest(new AddMixUnitShippingDocumentCommand(id, mixUnitId));

        /// <summary>
        /// This action returns the user-finish rows for shipping document id. It is a plain read
        /// with no body.
        /// </summary>
        [HttpGet("{id}/user-finish-document")]
        public Task<ActionResult<List<ShippingDocumentUserFinishDto>>> UserFinishDocuments(long id)
           => HandleMediatorRequest(new ShippingDocumentOfUserFinishDocumentsQuery(id));
                
        /// <summary>
        /// گرفتن لجستیک های پیشنهادی برای برداشت موقعیت حواله خروجی
        /// </summary>
        /// <param name="positionId">شناسه موقعیت</param>
        /// <returns>لیست یونیت های لجستیکی پیشنهادی</returns>
        [HttpGet("positions/{positionId}/suggested-logistic-units")]
        public Task<ActionResult<List<LogisticUnitDto>>> PositionSuggestedLogisticUnits(long positionId)
           => HandleMediatorRequest(new MobileAdvisedShippingUnitsQuery(positionId));

        /// <summary>
        /// برداشت موقعیت پالت حواله خروجی
        /// </summary>
        /// <param name="positionId">شناسه موقعیت</param>
        /// <param name="data">اطلاعات برداشت پالت</param>
        [HttpPut("positions/{positionId}/perform-logistic-unit")]
        public Task<ActionResult<Unit>> PerformPositionLogisticUnit(long positionId, [FromBody] PerformPositionLogisticUnitDto data)
           => HandleMediatorRequest(new ShippingDocumentPositionPerformLogisticUnitMobileCommand(positionId, data));

        /// <summary>
        /// تایید موقعیت خروجی کالایی
        /// </summary>
        /// <param name="positionId">شناسه موقعیت</param>
        /// <returns>جواب موفق</returns>
        [HttpPut("positions/{positionId}/confirm")]
        public Task<ActionResult<Unit>> ConfirmPosition(long positionId)
          => HandleMediatorRequest(new ShippingDocumentPositionConfirmCommand(positionId));

        /// <summary>
        /// برداشت موقعیت حواله خروجی
        /// </summary>
        /// <param name="positionId">شناسه موقعیت</param>
        /// <param name="data">اطلاعات برداشت کالا</param>
        [HttpPut("positions/{positionId}/perform-material")]
        public Task<ActionResult<Unit>> PerformPositionMaterial(long positionId, [FromBody] PerformPositionMaterialDto data)
           => HandleMediatorRequest(new ShippingDocumentPositionPerformMaterialMobileCommand(positionId, data));

        /// <summary>
        /// لغو آیتم موقعیت خروجی 
        /// </summary>
        /// <param name="itemId">شناسه سطر آیتم</param>
        [HttpPut("positions/items/{itemId}/cancel")]
        public Task<ActionResult<Unit>> CancelPositionItem(long itemId)
           => HandleMediatorRequest(new CancelShippingDocumentPositionItemCommand(itemId));

        /// <summary>
        /// شکستن آیتم خروجی
        /// </summary>
        /// <param name="itemId">شناسه سطر آیتم</param>
        /// <param name="quantity">مقدار مورد نظر جهت شکستن</param>
        [HttpPost("positions/items/{itemId}/split")]
        public Task<ActionResult<Unit>> SplitPositionItem(long itemId, [FromBody] decimal quantity)
           => HandleMediatorRequest(new SplitShippingDocumentPositionItemCommand(itemId, quantity));

        /// <summary>
        /// عملیات اولیه برای  بستن حواله و چک کردن بسته بندی ها
        /// </summary>
        /// <param name="id">شناسه حواله</param>
        /// <returns>لیست خطا ها</returns>
        [HttpPut("{id:long}/check-close")]
        public Task<ActionResult<List<string>>> CheckClose(long id)
            => HandleMediatorRequest(new CheckCloseShippingDocumentQuery(id));

        /// <summary>
        /// بستن حواله خروجی دوم و پاسخ به چک شود برای حمل علامت زده میشود
        /// </summary>
        /// <param name="id">شناسه حواله خروج دوم</param>
        [HttpPut("{id:long}/double-check")]

        public Task<ActionResult<Unit>> DoubleCheck(long id)
            => HandleMediatorRequest(new UpdateShippingDocumentDoubleCheckCommand(id));

        /// <summary>
        /// بستن حواله خروج
        /// </summary>
        /// <param name="id">شناسه حواله خروج</param>
        [HttpPut("{id:long}/close")]
        public Task<ActionResult<Unit>> Close(long id)
            => HandleMediatorRequest(new CloseShippingDocumentCommand(id, true));

        /// <summary>
        /// ایجاد بسته بندی برای حواله خروج
        /// </summary>
        /// <param name="id">شناسه حواله خروج</param>
        /// <param name="userId">شماره کاربر</param>
        /// <returns>پاسخ </returns>
        [HttpGet("{id:long}/open-package")]
        public Task<ActionResult<ShippingPackageDto>> OpenPackage(long id, long userId)
            => HandleMediatorRequest(new ShippingDocumentOpenPackageQuery(id, userId));

        /// <summary>
        /// پایان پیکر بندی
        /// </summary>
        /// <param name="id">شناسه حواله خروج</param>
        /// <returns>جواب موفق</returns>
        [HttpPut("{id:long}/finish")]
        public Task<ActionResult<Unit>> Finish(long id)
            => HandleMediatorRequest(new FinishShippingDocumentCommand(id));

        /// <summary>
        /// اتصال قلم آیتم به پکیج
        /// </summary>
        /// <param name="itemId">شناسه سطر آیتم</param>
        /// <param name="data">اطلاعات موقعیت کالایی و قلم آیتم خروجی و شناسه پکیج</param>
        /// <returns>خطا موفقیت</returns>
        [HttpPut("positions/items/{itemId}/connect-package")]
        public Task<ActionResult<Unit>> PositionItemConnectPackage(long itemId, [FromBody] ShippingPositionItemConnectPackageDto data)
            => HandleMediatorRequest(new ShippingDocumentPositionItemConnectPackageCommand(itemId, data));

        /// <summary>
        /// پکیج های مناسب برای حواله خروج ایجاد می شوند
        /// </summary>
        /// <param name="id">شماره حواله خروج</param>
        [HttpPut("{id}/add-optimal-package")]
        public Task<ActionResult<List<long>>> AddOptimalPackage(long id)
           => HandleMediatorRequest(new AddOptimalPackageShippingDocumentCommand(id));

        /// <summary>
        /// افزودن یک پکیج به حواله خروج
        /// </summary>
        /// <param name="id">شماره حواله خروج</param>
        /// <param name="materialReference">شماره کالا</param>
        /// <param name="packageReference">شماره پکیج</param>
        [HttpPut("{id}/add-package")]
        public Task<ActionResult<long>> AddPackage(long id,string materialReference,string packageReference)
           => HandleMediatorRequest(new AddPackageShippingDocumentCommand(id,materialReference,packageReference));
    }
}
