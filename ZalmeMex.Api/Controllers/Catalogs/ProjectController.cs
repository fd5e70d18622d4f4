/*
 * Maps projects onto MediatR under projects: a filtered list, a delete returning Unit, and a
 * shared SaveProjectCommand for both writes. Create sends id 0 and returns the resulting long,
 * while Update sends the route id and discards the result through
 * HandleMediatorRequestIgnoreResult.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Projects;
using ZalmeMex.Logic.Queries.Projects;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("projects")]
    public class ProjectController : ControllerBase
    {
        public ProjectController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<ProjectDto>>> FindAll(ProjectFilterDto filterDto)
        {
            return HandleMediatorRequest(new ProjectsQuery(filterDto));
        }

        /// <summary>
        /// Delete returns Unit here, whereas Update returns an untyped ActionResult.
        /// </summary>
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteProjectCommand(id));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult> Update(long id, [FromBody]ProjectDto dto)
        {
            return HandleMediatorRequestIgnoreResult(new SaveProjectCommand(id, dto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]ProjectDto dto)
        {
            return HandleMediatorRequest(new SaveProjectCommand(0, dto));
        }
    }
}
