/*
 * Exposes production-document endpoints for documents, their positions, the machines of a position
 * and the items of a machine, plus status, priority and mobile-visibility changes. Each action
 * builds one MediatR command or query and returns HandleMediatorRequest's result, so the checks
 * and side effects live in the handlers. Templates are relative to production-documents. Most id
 * segments are constrained to long, which keeps literal segments such as positions and machines
 * from being taken as ids.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Incomes;
using ZalmeMex.Logic.Commands.Outcomes;
using ZalmeMex.Logic.Commands.Productions;
using ZalmeMex.Logic.Queries.Productions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route("production-documents")]
    public class ProductionDocumentController : ControllerBase
    {
        public ProductionDocumentController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// List binds its filter explicitly from the query string, while Positions below leaves its
        /// filter's binding source to ASP.NET Core's defaults.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ProductionDocumentListDto>> List(
            [FromQuery] ProductionDocumentFilterDto filter) =>
            HandleMediatorRequest(new ProductionDocumentsQuery(filter));

        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<System.Collections.Generic.ICollection<ProductionDocumentPositionDto>>> 
            PositionsOfDocument(long id) =>
            HandleMediatorRequest(
                new PositionsOfProductionDocumentQuery(id));

        [HttpGet("{id:long}")]
        public Task<ActionResult<ProductionDocumentDto>> Get(long id) =>
            HandleMediatorRequest(
                new ProductionDocumentQuery(id));

        /// <summary>
        /// GET positions and GET {id:long} do not collide: positions is not a number, so it matches
        /// only this template.
        /// </summary>
        [HttpGet("positions")]
        public Task<ActionResult<ListDto<ProductionDocumentPositionDto>>> Positions(
            ProductionDocumentPositionFilterDto filter) =>
            HandleMediatorRequest(new ProductionDocumentPositionsQuery(filter));

        /// <summary>
        /// These three POST routes each send a command for one position id. The first returns a
        /// list of longs, while the income and outcome routes return one long each, using commands
        /// from the Incomes and Outcomes namespaces.
        /// </summary>
        [HttpPost("positions/{id:long}/movement-document-ids")]
        public Task<ActionResult<System.Collections.Generic.IList<long>>> 
            ProductionDocumentPositionMovements(long id) =>
            HandleMediatorRequest(new GetProductionDocumentPositionMovementsIdsCommand(id));

        [HttpPost("positions/{id:long}/income-document-id")]
        public Task<ActionResult<long>> ProductionDocumentPositionIncome(long id) =>
            HandleMediatorRequest(new CreateProductionDocumentPositionIncomeCommand(id));

        [HttpPost("positions/{id:long}/outcome-document-id")]
        public Task<ActionResult<long>> ProductionDocumentPositionOutcome(long id) =>
            HandleMediatorRequest(new CreateProductionDocumentPositionOutcomeCommand(id));

        [HttpPost]
        public Task<ActionResult<long>> Create(
            [FromBody] ProductionDocumentDto documentDto) =>
            HandleMediatorRequest(new CreateProductionDocumentCommand(documentDto));

        /// <summary>
        /// Unlike the other document routes, {id} here has no long constraint, so any segment
        /// matches and is only then bound to long.
        /// </summary>
        [HttpPost("{id}/positions")]
        public Task<ActionResult<long>> CreatePosition(
            long id,
            [FromBody] ProductionDocumentPositionDto position) =>
            HandleMediatorRequest(new CreateProductionDocumentPositionCommand(id, position));

        /// <summary>
        /// Update and UpdateDetails accept the same ProductionDocumentDto but send different
        /// commands, so the effect depends on which handler the chosen route reaches.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id,
            [FromBody] ProductionDocumentDto documentDto) =>
            HandleMediatorRequest(new UpdateProductionDocumentCommand(id, documentDto));

        [HttpPut("{id:long}/details")]
        public Task<ActionResult<Unit>> UpdateDetails(long id,
            [FromBody] ProductionDocumentDto documentDto) =>
            HandleMediatorRequest(new UpdateProductionDocumentDetailsCommand(id, documentDto));

        /// <summary>
        /// Delete and DeleteConfirmed are separate routes that send separate commands for the same
        /// id, and a client selects the confirmed one by its path.
        /// </summary>
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) =>
            HandleMediatorRequest(new DeleteProductionDocumentCommand(id));

        [HttpDelete("{id:long}/confirmed")]
        public Task<ActionResult<Unit>> DeleteConfirmed(long id) =>
            HandleMediatorRequest(new ConfirmedDeleteProductionDocumentCommand(id));

        [HttpGet("{id:long}/demand")]
        public Task<ActionResult<System.Collections.Generic.ICollection<ProductionDocumentPositionDto>>> 
            Demand(long id) =>
            HandleMediatorRequest(new ProductionDocumentDemandQuery(id));

        [HttpGet("{id:long}/product-demand")]
        public Task<ActionResult<System.Collections.Generic.ICollection<ProductionDocumentPositionDto>>> 
            ProductDemand(long id) =>
            HandleMediatorRequest(new ProductionDocumentProductDemandQuery(id));

        [HttpGet("positions/{id:long}/machines")]
        public Task<ActionResult<System.Collections.Generic.ICollection<ProductionPositionMachineDto>>> 
            MachinesOfPosition(long id) =>
            HandleMediatorRequest(new ProductionMachinesOfPositionQuery(id));

        /// <summary>
        /// The order of literals keeps the machine routes apart. positions/5/machines lists the
        /// machines of position 5, while positions/machines/5/items lists the items of machine 5,
        /// because machines cannot match {id:long}. includeStartTimeIsNull comes from the query
        /// string and is false when omitted.
        /// </summary>
        [HttpGet("positions/machines/{id:long}/items")]
        public Task<ActionResult<System.Collections.Generic.ICollection<ProductionPositionMachineItemDto>>> 
            ItemsOfMachine(long id, bool includeStartTimeIsNull = false) =>
            HandleMediatorRequest(new ProductionItemsOfMachineQuery(id, includeStartTimeIsNull));

        [HttpGet("positions/machines/{id:long}")]
        public Task<ActionResult<ProductionPositionMachineDto>> 
            MachineOfPosition(long id) =>
            HandleMediatorRequest(new ProductionMachineOfPositionQuery(id));

        [HttpPost("positions/machines/{id:long}/items")]
        public Task<ActionResult<long>> CreateItemOfMachine(long id, 
            [FromBody] ProductionPositionMachineItemDto item) =>
            HandleMediatorRequest(new CreateProductionItemsOfMachineCommand(id, item));

        /// <summary>
        /// visible is a simple parameter outside the route, so it binds from the query string, as
        /// in PATCH production-documents/3/mobile-visibility?visible=true.
        /// </summary>
        [HttpPatch("{id:long}/mobile-visibility")]
        public Task<ActionResult<Unit>> ChangeMobileVisibility(long id, bool visible) =>
            HandleMediatorRequest(
                new ChangeProductionMobileVisibilityCommand(id, visible));

        /// <summary>
        /// status binds from the query string, where ASP.NET Core accepts either an enum member
        /// name or its numeric value.
        /// </summary>
        [HttpPatch("{id:long}/status")]
        public Task<ActionResult<Unit>> ChangeStatus(long id, 
            Common.Enums.Production.ProductionDocumentStatus status) =>
            HandleMediatorRequest(
                new ChangeProductionDocumentStatusCommand(id, status));
        [HttpPatch("positions/{id:long}/status")]
        public Task<ActionResult<Unit>> ChangePositionStatus(long id,
            Common.Enums.Production.ProductionDocumentPositionStatus status) =>
            HandleMediatorRequest(
                new ChangeProductionPositionStatusCommand(id, status));
        /// <summary>
        /// priority and priorityEnum both come from the query string and go to the command
        /// together, an int alongside an enum value.
        /// </summary>
        [HttpPatch("{id:long}/priority")]
        public Task<ActionResult<Unit>> ChangePriority(
            long id, 
            int priority, 
            Common.Enums.Document.PriorityEnum priorityEnum) =>
            HandleMediatorRequest(
                new ChangeProductionDocumentPriorityCommand(id,
                    priority, priorityEnum));
    }
}
