/*
 * Lets clients manage saved SQL queries and run SQL text under the sql route. User queries can be
 * listed, created and deleted, and predefined ones can be listed or synchronized for a language.
 * Each action forwards one request object through the base controller's mediator helper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Sql;
using ZalmeMex.Logic.Queries.Sql;
using ZalmeMex.ServiceInterfaces.ReportService;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;

namespace ZalmeMex.Api.Controllers
{
    [Route("sql")]
    public class SqlController : ControllerBase
    {
        public SqlController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet("user-queries")]
        public Task<ActionResult<ICollection<DatabaseQueryDto>>> UserQueries() =>
            HandleMediatorRequest<ICollection<DatabaseQueryDto>>(new UserDatabaseQueriesQuery());

        /// <summary>
        /// No type argument is given here, so the response type follows the command's result, which
        /// is Unit.
        /// </summary>
        [HttpDelete("user-queries/{id:long}")]
        public Task<ActionResult<Unit>> DeleteUserQuery(long id) =>
            HandleMediatorRequest(new DeleteUserDatabaseQueryCommand(id));

        [HttpPost("user-queries")]
        public Task<ActionResult<long>> CreateUserQuery([FromBody] DatabaseQueryDto dto) =>
            HandleMediatorRequest<long>(new CreateUserDatabaseQueryCommand(dto));

        [HttpGet("predefined-queries")]
        public Task<ActionResult<ICollection<DatabaseQueryDto>>> PredefinedQueries() =>
            HandleMediatorRequest<ICollection<DatabaseQueryDto>>(new PredefinedDatabaseQueriesQuery());

        /// <summary>
        /// The language route segment is passed unchanged to the synchronize command.
        /// </summary>
        [HttpPost("predefined-queries/synchronize/{language}")]
        public Task<ActionResult<Unit>> SynchronizePredefinedQueries(string language) =>
            HandleMediatorRequest(new SynchronizePredefinedDatabaseQueriesCommand(language));

        /// <summary>
        /// The body string goes into the query object as it is, and the handler's string result
        /// becomes the response value.
        /// </summary>
        [HttpPost("execute")]
        public Task<ActionResult<string>> Execute([FromBody] string queryString) =>
            HandleMediatorRequest<string>(new ExecuteSqlQuery(queryString));
    }
}
