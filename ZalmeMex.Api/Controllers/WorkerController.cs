/*
 * Exposes HTTP endpoints under workers to read and save one worker configuration and to list
 * worker log entries between two dates. Each action passes its inputs as one MediatR query or
 * command to the inherited HandleMediatorRequest.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Worker;
using ZalmeMex.Logic.Queries.Worker;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Api.Controllers
{
	[Route("workers")]
    public class WorkerController: ControllerBase
    {
	    public WorkerController(IMediator mediator) : base(mediator)
	    {
	    }

	    [HttpGet("config")]
		public Task<ActionResult<WorkerConfigDto>> GetConfig()
	    {
		    return HandleMediatorRequest<WorkerConfigDto>(new WorkerConfigQuery());
	    }

	    [HttpPut("config")]
		public Task<ActionResult<Unit>> UpdateConfig([FromBody] WorkerConfigDto dto)
	    {
		    return HandleMediatorRequest<Unit>(new SaveWorkerConfigCommand(dto));
	    }

	    /// <summary>
	    /// Both dates bind from the query string; an omitted one stays DateTime.MinValue.
	    /// </summary>
	    [HttpGet("logs")]
		public Task<ActionResult<ICollection<WorkerLogDto>>> Logs(DateTime dateFrom, DateTime dateTo)
	    {
		    return HandleMediatorRequest<ICollection<WorkerLogDto>>(new WorkerLogsQuery(dateFrom, dateTo));
	    }
    }
}
