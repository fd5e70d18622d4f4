/*
 * Provides list, create, update and delete endpoints for courier document claims under
 * courier-claims, sending each request through MediatR via the base controller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Courier.Claim;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("courier-claims")]
    public class CourierClaimController : ControllerBase
    {
        #region Constructors
        
        public CourierClaimController(IMediator mediator) : base(mediator) { }

        #endregion

        #region Methods
        
        [HttpGet]
        public Task<ActionResult<IList<CourierDocumentClaimDto>>> List()
        {
            return HandleMediatorRequest(new CourierDocumentClaimQuery());
        }
        
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] CourierDocumentClaimDto data)
        {
            return HandleMediatorRequest(new CreateCourierDocumentClaimCommand(data));
        }

        /// <summary>
        /// Unlike the stock-taking routes, {id} has no type constraint, so any segment matches this
        /// route and model binding converts it to long.
        /// </summary>
        [HttpPut("{id}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] CourierDocumentClaimDto data)
        {
            // HandleCustomRequest is used because the DTO must be changed before the command is
            // built. The route id overwrites any Id in the body, so a body with Id 7 sent to
            // courier-claims/3 goes into the command with Id 3.
            return HandleCustomRequest(async () =>
            {
                data.Id = id;

                return await Mediator.Send(new UpdateCourierDocumentClaimCommand(data));
            });
        }

        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteCourierDocumentClaimCommand(id));
        }

        #endregion
    }
}
