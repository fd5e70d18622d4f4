/*
 * Receives documents as shipping orders or deliveries and turns each into its own create command
 * that returns the new id. It also lists closed projects within a date range.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Integrations;
using ZalmeMex.Logic.Queries.Integrations;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Integrations;

namespace ZalmeMex.Api.Controllers
{
    [Route("integrations")]
    public class IntegrationController : ControllerBase
    {
        public IntegrationController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpPost("shipping-order")]
        public Task<ActionResult<long>> CreateShippingOrder([FromBody]DocumentDto dto)
        {
            return HandleMediatorRequest(new CreateIntegrationShippingOrderCommand(dto));
        }

        [HttpPost("delivery")]
        public Task<ActionResult<long>> CreateDelivery([FromBody]DocumentDto dto)
        {
            return HandleMediatorRequest(new CreateIntegrationDeliveryCommand(dto));
        }

        /// <summary>
        /// The method name speaks of shipped documents, but the action sends a closed-projects
        /// query for dateFrom to dateTo, both bound from the query string.
        /// </summary>
        [HttpGet("closed-projects")]
        public Task<ActionResult<ICollection<ClosedProjectDto>>> OrderShippedDocumentsList(DateTime dateFrom, DateTime dateTo)
        {

            return HandleMediatorRequest(new IntegrationClosedProjectsQuery(dateFrom, dateTo));
        }
    }
}
