using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Logic.Commands.Attributes;
using ZalmeMex.Logic.Queries.Attributes;
using ZalmeMex.ServiceInterfaces.AttributeService;

namespace ZalmeMex.Api.Controllers.Documents
{
    /// <summary>
    /// کنترلر ویژگی ها
    /// </summary>
    [Route("attributes")]
    public class AttributeController : ControllerBase
    {
        /// <summary>
        /// GetValues uses the route "/attributes-values". The leading slash makes it absolute, so
        /// it ignores the controller's "attributes" prefix. The list action binds documentTypes
        /// from repeated query parameters. When none are sent, the query receives an empty list,
        /// and what that returns is decided by AttributesQuery. Update and Delete constrain id to
        /// long, so a non-numeric id matches no route. Create returns the new attribute's id as its
        /// result.
        /// </summary>
        public AttributeController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// اضافه کردن ویژگی
        /// </summary>
        /// <param name="attribute">ویژگی</param>
        /// <returns>شناسه ویژگی اضافه شده</returns>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] AttributeDto attribute)
           => HandleMediatorRequest(new CreateAttributeCommand(attribute));

        /// <summary>
        /// ویرایش ویژگی
        /// </summary>
        /// <param name="id">شناسه ویژگی</param>
        /// <param name="attribute">ویژگی</param>
        /// <returns>جواب موفق</returns>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] AttributeDto attribute)
          => HandleMediatorRequest(new UpdateAttributeCommand(id, attribute));

        /// <summary>
        /// گرفتن لیست ویژگی سند
        /// </summary>
        /// <param name="documentTypes">نوع سند</param>
        /// <returns>لیست ویژگی</returns>
        [HttpGet]
        public Task<ActionResult<IList<AttributeDto>>> Get([FromQuery] List<DocumentType> documentTypes)
            => HandleMediatorRequest(new AttributesQuery(documentTypes));

        /// <summary>
        /// حذف ویژگی
        /// </summary>
        /// <param name="id">شناسه ویژگی</param>
        /// <returns>جواب موفق</returns>
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
           => HandleMediatorRequest(new DeleteAttributeCommand(id));

        /// <summary>
        /// لیست مقادیر ویژگی عطف
        /// </summary>
        /// <param name="id">شماره عطف ها</param>
        /// <param name="type">نوع سند</param>
        /// <returns>لیست مقادیر ویژگی</returns>
        [Route("/attributes-values")]
        [HttpGet]
        public Task<ActionResult<IList<AttributeValueDto>>> GetValues([FromQuery] long id, DocumentType type)
           => HandleMediatorRequest(new AttributesValueQuery(id, type));
    }
}
