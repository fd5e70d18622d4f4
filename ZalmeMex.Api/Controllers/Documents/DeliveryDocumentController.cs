/*
 * Exposes delivery documents over HTTP: the documents themselves, their positions and position
 * items, in-orders, corrections and packing-list items. Each action builds one query or command
 * object from its route, query-string or body values. It hands that object to
 * HandleMediatorRequest from the base class and returns the task unchanged. No validation or
 * shared state lives here beyond the mediator given to the base constructor.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Deliveries;
using ZalmeMex.Logic.Commands.Deliveries.InOrders;
using ZalmeMex.Logic.Queries.Deliveries;
using ZalmeMex.Logic.Queries.Delivery;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Api.Controllers.Documents
{
    /// <summary>
    /// Every route below is relative to this prefix. The {id:long} constraint only matches segments
    /// that parse as a 64-bit integer, so a request such as delivery-documents/abc reaches none of
    /// those actions.
    /// </summary>
    [Route("delivery-documents")]
    public class DeliveryDocumentController : ControllerBase
    {
        /// <summary>
        /// The mediator is only passed on to the base class, which the HandleMediatorRequest calls
        /// below depend on.
        /// </summary>
        public DeliveryDocumentController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<DeliveryDocumentListDto>> FindAll([FromQuery] DeliveryDocumentFilterDto filter)
        {
            return HandleMediatorRequest(new DeliveryDocumentsQuery(filter));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<DeliveryDocumentDto>> Get(long id)
        {
            return HandleMediatorRequest(new DeliveryDocumentQuery(id));
        }
        
        /// <summary>
        /// Scoped by document id, whereas Position further down takes the id of a single position.
        /// </summary>
        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<ICollection<DeliveryDocumentPositionDto>>> DocumentPositions(long id)
        {
            return HandleMediatorRequest(new DeliveryPositionsOfDocumentQuery(id));
        }

        [HttpGet("{id:long}/order-unhandled-positions")]
        public Task<ActionResult<ICollection<DeliveryDocumentPositionDto>>> OrderUnhandledPositions(long id)
        {
            return HandleMediatorRequest(new DeliveryUnhandledOrderPositionsQuery(id));
        }
        
        /// <summary>
        /// Uses PATCH with no body, so only the document id reaches the command.
        /// </summary>
        [HttpPatch("{id:long}/order-finish")]
        public Task<ActionResult<Unit>> OrderFinish(long id)
        {
            return HandleMediatorRequest(new DeliveryFinishOrderCommand(id));
        }

        /// <summary>
        /// Because the literal segment "positions" fails the long constraint of {id:long}, a
        /// request to delivery-documents/positions/7 reaches this action with id 7 and never
        /// reaches Get.
        /// </summary>
        [HttpGet("positions/{id:long}")]
        public Task<ActionResult<DeliveryDocumentPositionDto>> Position(long id)
        {
            return HandleMediatorRequest(new DeliveryPositionQuery(id));
        }
        
        /// <summary>
        /// Lists positions across documents by query-string filter, unlike DocumentPositions, which
        /// is bound to one document id.
        /// </summary>
        [HttpGet("positions")]
        public Task<ActionResult<DeliveryPositionListDto>> Positions([FromQuery] DeliveryDocumentPositionFilterDto filter)
        {
            return HandleMediatorRequest(new DeliveryPositionsQuery(filter));
        }

        [HttpGet("positions/{id:long}/position-items")]
        public Task<ActionResult<IList<DeliveryPositionItemDto>>> ItemsOfPosition(long id)
        {
            return HandleMediatorRequest(new DeliveryItemsOfPositionQuery(id));
        }
        
        [HttpGet("position-items")]
        public Task<ActionResult<DeliveryPositionItemListDto>> PositionItems([FromQuery] DeliveryPositionItemFilterDto filter)
        {
            return HandleMediatorRequest(new DeliveryPositionItemsQuery(filter));
        }

        /// <summary>
        /// Responds with the long produced by the create command.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] DeliveryDocumentDto dto)
        {
            return HandleMediatorRequest(new CreateDeliveryDocumentCommand(dto));
        }
        
        /// <summary>
        /// The route id names the parent document and the body holds the new position; the command
        /// receives both.
        /// </summary>
        [HttpPost("{id:long}/positions")]
        public Task<ActionResult<long>> CreatePosition(long id, [FromBody] DeliveryDocumentPositionDto position)
        {
            return HandleMediatorRequest(new CreateDeliveryDocumentPositionCommand(id, position));
        }

        /// <summary>
        /// Update, UpdateDetails, ServiceUpdate and Receive all accept the same DeliveryDocumentDto
        /// but send it to different commands. Which fields matter therefore depends on the handler
        /// the route selects.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] DeliveryDocumentDto dto)
        {
            return HandleMediatorRequest(new UpdateDeliveryDocumentCommand(id, dto));
        }
        
        /// <summary>
        /// With [FromBody] on a long, the body must be a bare JSON number such as 42, not an object
        /// wrapping it.
        /// </summary>
        [HttpPut("{id:long}/assign-purchase-document")]
        public Task<ActionResult<Unit>> AssignPurchaseDocument(long id, [FromBody]long purchaseDocumentId)
        {
            return HandleMediatorRequest(new DeliveryDocumentAssignPurchaseDocumentCommand(id, purchaseDocumentId));
        }

        [HttpPut("{id:long}/details")]
        public Task<ActionResult<Unit>> UpdateDetails(long id, [FromBody] DeliveryDocumentDto dto)
        {
            return HandleMediatorRequest(new UpdateDeliveryDocumentDetailsCommand(id, dto));
        }
        
        [HttpPut("{id:long}/service")]
        public Task<ActionResult<Unit>> ServiceUpdate(long id, [FromBody] DeliveryDocumentDto dto)
        {
            return HandleMediatorRequest(new ServiceUpdateDeliveryDocumentCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteDeliveryDocumentCommand(id));
        }
        
        /// <summary>
        /// Sits on its own route apart from the plain Delete, so the two reach different commands.
        /// reverseStock has no binding attribute and is not in the template, so it comes from the
        /// query string, as in ?reverseStock=true, and stays false when absent.
        /// </summary>
        [HttpDelete("{id:long}/confirmed")]
        public Task<ActionResult<Unit>> DeleteConfirmed(long id, bool reverseStock)
        {
            return HandleMediatorRequest(new ConfirmedDeleteDeliveryDocumentCommand(id, reverseStock));
        }

        /// <summary>
        /// Sits under the delivery-documents prefix but runs the correction-documents query, named
        /// with its namespace to pick the Correction type.
        /// </summary>
        [HttpGet("corrections")]
        public Task<ActionResult<ListDto<CorrectionDocumentDto>>> FindCorrections([FromQuery] CorrectionDocumentFilterDto filter)
        {
            return HandleMediatorRequest(new Logic.Queries.Correction.CorrectionDocumentsQuery(filter));
        }
        
        /// <summary>
        /// Like reverseStock, visible is read from the query string, not the body.
        /// </summary>
        [HttpPatch("{id:long}/mobile-visibility")]
        public Task<ActionResult<Unit>> ChangeMobileVisibility(long id, bool visible)
        {
            return HandleMediatorRequest(new ChangeDeliveryDocumentMobileVisibilityCommand(id, visible));
        }
        
        /// <summary>
        /// Takes no body, while Receive below needs the document DTO.
        /// </summary>
        [HttpPut("{id:long}/auto-receive")]
        public Task<ActionResult<Unit>> AutoReceive(long id) 
        {
            return HandleMediatorRequest(new AutoReceiveDeliveryCommand(id));
        }
        
        [HttpPut("{id:long}/receive")]
        public Task<ActionResult<Unit>> Receive(long id, [FromBody] DeliveryDocumentDto dto) 
        {
            return HandleMediatorRequest(new ReceiveDeliveryCommand(id, dto));
        }

        [HttpGet("{id:long}/editable")]
        public Task<ActionResult<bool>> Editable(long id)
        {
            return HandleMediatorRequest(new DeliveryDocumentEditableQuery(id));
        }

        [HttpGet("in-orders")]
        public Task<ActionResult<ICollection<InOrderDto>>> InOrders()
        {
            // Takes no id or filter, so the query is built with no arguments.
            return HandleMediatorRequest(new Logic.Queries.Deliveries.InOrders.InOrdersQuery());
        }

        /// <summary>
        /// Shares its route with CreateInOrdersForDocument; only the verb decides whether in-orders
        /// are removed or created, and neither action takes a body.
        /// </summary>
        [HttpDelete("{id:long}/in-orders")]
        public Task<ActionResult<Unit>> DeleteInOrdersOfDocument(long id)
        {
            return HandleMediatorRequest(new DeleteInOrderOfDeliveryDocumentCommand(id));
        }

        [HttpPost("{id:long}/in-orders")]
        public Task<ActionResult<Unit>> CreateInOrdersForDocument(long id)
        {
            return HandleMediatorRequest(new CreateInOrdersForDeliveryDocumentCommand(id));
        }
        
        #region PackingList

        [HttpGet("{id:long}/packing-list-items")]
        public Task<ActionResult<ICollection<PackingListItemDto>>> PackingListItems(long id)
        {
            return HandleMediatorRequest(new Logic.Queries.Deliveries.DeliveryPackingListItemsQuery(id));
        }

        #endregion
    }
}
