using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Productions;
using ZalmeMex.Logic.Queries.Productions;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Controllers.Mobile
{
    /// <summary>
    /// کنترلر اسناد تولید
    /// </summary>
    [Route("mobile/production-documents")]
    public class ProductionDocumentMobileController : ControllerBase
    {
        /// <summary>
        /// Machine work is confirmed in two calls on the same machine item id. Start carries only
        /// the id. End also takes a decimal quantity bound from the query string, not the body. The
        /// positions list binds its whole filter object from query parameters. Any order between
        /// start and end, such as end needing a prior start, is enforced by the command handlers.
        /// </summary>
        public ProductionDocumentMobileController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// موقعیت های سند تولید موبایل
        /// </summary>
        [HttpGet("mobile-positions")]
        public Task<ActionResult<ICollection<ProductionDocumentPositionDto>>> List([FromQuery] ProductionPositionMobileFilterDto filter)
            => HandleMediatorRequest(new ProductionDocumentMobilePositionsQuery(filter));

        /// <summary>
        /// شروع فعالیت در ماشین
        /// </summary>
        /// <param name="machineItemId">شناسه قلم ماشین</param>
        /// <returns>جواب موفق</returns>
        /// <response code="200">موفق</response>
        [HttpPut("positions/machine/items/{machineItemId}/start")]
        public Task<ActionResult<Unit>> StartPositionMachine(long machineItemId)
           => HandleMediatorRequest(new StartProductionDocumentPositionMachineCommand(machineItemId));

        /// <summary>
        /// پایان فعالیت در ماشین
        /// </summary>
        /// <param name="machineItemId">شناسه قلم ماشین</param>
        /// <param name="quantity">مقدار</param>
        /// <returns>جواب موفق</returns>
        /// <response code="200">موفق</response>
        [HttpPut("positions/machine/items/{machineItemId}/end")]
        public Task<ActionResult<Unit>> EndPositionMachine(long machineItemId, decimal quantity)
           => HandleMediatorRequest(new EndProductionDocumentPositionMachineCommand(machineItemId, quantity));
    }
}
