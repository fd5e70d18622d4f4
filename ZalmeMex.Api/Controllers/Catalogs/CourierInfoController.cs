/*
 * Provides list, create, update and delete endpoints for courier document info records under
 * courier-info. It is built like the claim controller, but with info-specific DTOs and commands.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Courier.Info;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("courier-info")]
    public class CourierInfoController : ControllerBase
    {
        #region Constructors
        
        public CourierInfoController(IMediator mediator) : base(mediator) { }

        #endregion

        #region Methods
        
        [HttpGet]
        public Task<ActionResult<IList<CourierDocumentInfoDto>>> List()
        {
            return HandleMediatorRequest(new CourierDocumentInfoQuery());
        }
        
        /// <summary>
        /// Create answers with the long produced by the command. The body DTO is passed as is,
        /// including its Id.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] CourierDocumentInfoDto data)
        {
            return HandleMediatorRequest(new CreateCourierDocumentInfoCommand(data));
        }

        [HttpPut("{id}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] CourierDocumentInfoDto data)
        {
            // The route id is written into the DTO before the command is sent, so the URL decides
            // which Id the command carries, whatever the body holds. This change to the DTO is why
            // HandleCustomRequest wraps a lambda instead of a prebuilt request.
            return HandleCustomRequest(async () =>
            {
                data.Id = id;

                return await Mediator.Send(new UpdateCourierDocumentInfoCommand(data));
            });
        }

        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteCourierDocumentInfoCommand(id));
        }

        #endregion
    }
}
