using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Audit;
using ZalmeMex.Logic.Queries.Audits;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Controllers.Documents
{
    /// <summary>
    /// کنترلر از بین بردن عدم انطباق
    /// </summary>
    [Route("audit-documents")]
    public class AuditDocumentController : ControllerBase
    {
        /// <summary>
        /// Update, Delete and SetDone share the route "{id:long}" and differ only by verb: PUT,
        /// DELETE and PATCH. Changing one verb can collide with another action. SetDone takes no
        /// body, so the PATCH carries no fields to apply. The out-position lists return shipping
        /// position DTOs, and the in-position lists return delivery position DTOs. Both item lists
        /// share AuditDocumentPositionDto. Create returns the new document's id. The list binds its
        /// filter object from query parameters.
        /// </summary>
        public AuditDocumentController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// لیست اسناد مدیریت عدم انطباق
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ICollection<AuditDocumentDto>>> List([FromQuery] AuditDocumentFilterDto filter)
         => HandleMediatorRequest(new AuditDocumentsQuery(filter));

        /// <summary>
        /// ساخت سند مدیریت عدم انطباق
        /// </summary>
        ///<param name="dto">داده ها</param>
        /// <returns>جواب موفق</returns>
        /// <response code="201">موفق</response>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] AuditDocumentDto dto)
           => HandleMediatorRequest(new CreateAuditDocumentCommand(dto));

        /// <summary>
        /// ویرایش سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شناسه سند</param>
        /// <param name="dto">داده ها</param>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] AuditDocumentDto dto)
         => HandleMediatorRequest(new UpdateAuditDocumentCommand(id, dto));

        /// <summary>
        /// حذف سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شماره سند</param>
        /// <returns>جواب موفق</returns>
        /// <response code="200">دریافت با موفقیت انجام شد</response>
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
           => HandleMediatorRequest(new DeleteAuditDocumentCommand(id));

        /// <summary>
        /// لیست ردیف های خروج سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شماره سند</param>
        [HttpGet("{id:long}/out-positions")]
        public Task<ActionResult<ICollection<ShippingDocumentPositionDto>>> OutPositions(long id)
           => HandleMediatorRequest(new AuditOutPositionsOfDocumentQuery(id));

        /// <summary>
        /// لیست اقلام ردیف های خروج سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شماره سند</param>
        [HttpGet("{id:long}/out-position-items")]
        public Task<ActionResult<ICollection<AuditDocumentPositionDto>>> OutPositionItems(long id)
            => HandleMediatorRequest(new AuditOutPositionItemsOfDocumentQuery(id));

        /// <summary>
        /// لیست ردیف های ورود سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شماره سند</param>
        [HttpGet("{id:long}/in-positions")]
        public Task<ActionResult<ICollection<DeliveryDocumentPositionDto>>> InPositions(long id)
          => HandleMediatorRequest(new AuditInPositionsOfDocumentQuery(id));

        /// <summary>
        /// لیست اقلام ردیف های ورود سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شماره سند</param>
        [HttpGet("{id:long}/in-position-items")]
        public Task<ActionResult<ICollection<AuditDocumentPositionDto>>> InPositionItems(long id)
          => HandleMediatorRequest(new AuditInPositionItemsOfDocumentQuery(id));

        /// <summary>
        /// پایان سند مدیریت عدم انطباق
        /// </summary>
        /// <param name="id">شماره سند</param>
        /// <returns>جواب موفق</returns>
        /// <response code="200">موفق</response>
        [HttpPatch("{id:long}")]
        public Task<ActionResult<Unit>> SetDone(long id)
           => HandleMediatorRequest(new SetAuditDocumentDoneCommand(id));
    }
}
