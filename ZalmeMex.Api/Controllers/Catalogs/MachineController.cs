/*
 * Serves the machine catalog under "machines". Each action turns route values, the query string or
 * the body into one MediatR query or command and returns whatever the base class's
 * HandleMediatorRequest makes of it. Create and update both send SaveMachineCommand and differ
 * only in the id they pass.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Machines;
using ZalmeMex.Logic.Queries.Machines;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Machines are listed as one MachineListDto wrapper rather than a bare collection.
    /// </summary>
    [Route("machines")]
    public class MachineController : ControllerBase
    {
        public MachineController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<MachineListDto>> FindAll([FromQuery] MachineFilterDto filter) =>
            HandleMediatorRequest(new MachinesQuery(filter));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => HandleMediatorRequest(new DeleteMachineCommand(id));

        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody] MachineDto dto)
        {
            await HandleMediatorRequest(new SaveMachineCommand(id, dto));
            return Unit.Value;
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MachineDto dto) =>
            HandleMediatorRequest(new SaveMachineCommand(default, dto));
    }
}
