/*
 * Serves the mobile client's delivery-document workflow over HTTP: searching documents, listing a
 * document's positions, confirming positions, adding or cancelling logistic-unit items on a
 * position, and checking or closing a document. Every action wraps its route, query-string or body
 * values in one MediatR query or command. It returns the result of the inherited
 * HandleMediatorRequest, whose type argument is the handler's response type. The controller keeps
 * no state, so position and item ids taken from one call are what later calls put in their routes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Logic.Commands.Deliveries;
using ZalmeMex.Logic.Queries.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Mobile;

namespace ZalmeMex.Api.Controllers.Mobile
{
	[Route("mobile/delivery-documents")]
	public class DeliveryDocumentMobileController : ControllerBase
	{

		#region Constructors

		public DeliveryDocumentMobileController(IMediator mediator) : base(mediator)
		{

		}

		#endregion

		#region Action Methods

		#region Document

		/// <summary>
		/// Takes the same three query-string inputs as FilterDocuments but sends the mobile query,
		/// returning list-item DTOs rather than full DeliveryDocumentDto objects.
		/// </summary>
		[HttpGet("filter-template")]
		public Task<ActionResult<List<ListItemMobileDto>>> FilterDocumentsTemplate(string filter, bool filterSupplier, DeliveryDocumentType type)
		{
			return HandleMediatorRequest<List<ListItemMobileDto>>(new DeliveryDocumentsFilterMobileQuery(filter, filterSupplier, type));	
		}

		[HttpGet("filter")]
		public Task<ActionResult<List<DeliveryDocumentDto>>> FilterDocuments(string filter, bool filterSupplier, DeliveryDocumentType type)
		{
			return HandleMediatorRequest<List<DeliveryDocumentDto>>(new DeliveryDocumentsFilterQuery(filter, filterSupplier, type));
		}

		#endregion Document

		#region Positions

		/// <summary>
		/// This template has no :long constraint, unlike the other id routes here, so any segment
		/// matches and conversion to long is left to model binding.
		/// </summary>
		[HttpGet("{id}/positions-template")]
		public Task<ActionResult<List<ListItemMobileDto>>> PositionsTemplate(long id)
		{
			return HandleMediatorRequest<List<ListItemMobileDto>>(new DeliveryDocumentPositionsMobileQuery(id));
		}

		[HttpPut("positions/{positionId:long}/confirm")]
		public Task<ActionResult<Unit>> ConfirmPosition(long positionId)
		{
			return HandleMediatorRequest<Unit>(new ConfirmDeliveryDocumentPositionCommand(positionId));
		}

		#endregion Positions

		#region Items

		/// <summary>
		/// The position id comes from the route and the logistic unit from the JSON body; the long
		/// in the response is whatever the command handler returns.
		/// </summary>
		[HttpPost("positions/{positionId:long}/items")]
		public Task<ActionResult<long>> CreatePositionItem(long positionId, [FromBody] LogisticUnitDto logisticUnit)
		{
			return HandleMediatorRequest<long>(new CreateDeliveryDocumentPositionItemMobileCommand(positionId, logisticUnit));
		}

		[HttpPut("positions/items/{positionItemsId:long}/cancel")]
		public Task<ActionResult<Unit>> CancelPositionItem(long positionItemsId)
		{
			return HandleMediatorRequest<Unit>(new CancelDeliveryDocumentPositionItemCommand(positionItemsId));
		}

		#endregion Items

		#region Closing

		/// <summary>
		/// Sends a query, not a command, and returns its bool; closing itself is the separate Close
		/// request below.
		/// </summary>
		[HttpPut("{id:long}/check-close")]
		public Task<ActionResult<bool>> CheckClose(long id)
		{
			return HandleMediatorRequest<bool>(new CheckCloseDeliveryDocumentQuery(id));
		}

		[HttpPut("{id:long}/close")]
		public Task<ActionResult<Unit>> Close(long id)
		{
			return HandleMediatorRequest<Unit>(new CloseDeliveryDocumentCommand(id));
		}

		#endregion Closing

		#endregion Action Methods
	}
}
