/*
 * Maps listing, creating, updating and deleting expense types onto mediator requests under
 * expense-types. Create and Update both send SaveExpenseTypeCommand, with 0 as the id on create
 * and the route id on update.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Purchase;
using ZalmeMex.Logic.Queries.Purchase;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("expense-types")]
    public class ExpenseTypeController : ControllerBase
    {
        public ExpenseTypeController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<IList<ExpenseTypeDto>>> List(ExpenseTypeFilterDto filter)
        {
            return HandleMediatorRequest(new ExpenseTypesQuery(filter));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteExpenseTypeCommand(id));
        }

        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody]ExpenseTypeDto dto)
        {
            // Unlike the other actions, this one is async: it awaits the helper and then returns
            // Unit.Value, which converts implicitly to ActionResult<Unit>.
            await HandleMediatorRequest(new SaveExpenseTypeCommand(id, dto));
            return Unit.Value;
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] ExpenseTypeDto dto)
        {
            // Passes 0 as the id; Update passes the route id to the same command.
            return HandleMediatorRequest(new SaveExpenseTypeCommand(0, dto));
        }
    }
}
