/*
 * Exposes create, read, update and delete endpoints for logistic unit features by wrapping each
 * HTTP request in a MediatR query or command and passing it to the inherited
 * HandleMediatorRequest. Create and update share one save command and are told apart by the id it
 * receives.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.LogisticUnitFeatures;
using ZalmeMex.Logic.Queries.LogisticUnitFeature;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Routes under "logistic-unit-features"; the base class is ZalmeMex.Api.Base.ControllerBase,
    /// not the MVC one, and supplies HandleMediatorRequest.
    /// </summary>
    [Route("logistic-unit-features")]
    public class LogisticUnitFeatureController : ControllerBase
    {
        public LogisticUnitFeatureController(IMediator mediator) 
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<LogisticUnitFeatureDto>>> FindAll() => 
            HandleMediatorRequest(new LogisticUnitFeatureQuery());

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] LogisticUnitFeatureDto dto) => 
            HandleMediatorRequest(new SaveLogisticUnitFeatureCommand(default, dto));

        /// <summary>
        /// The long constraint stops non-numeric ids from matching this route.
        /// </summary>
        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody] LogisticUnitFeatureDto dto)
        {
             await HandleMediatorRequest(new SaveLogisticUnitFeatureCommand(id, dto));
             return Unit.Value;
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => HandleMediatorRequest(new DeleteLogisticUnitFeatureCommand(id));
    }
}
