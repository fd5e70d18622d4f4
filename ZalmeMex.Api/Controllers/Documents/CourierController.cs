/*
 * Serves HTTP endpoints under the courier route for courier documents: creating, importing,
 * updating and deleting them, reading them with their packages and shipping documents, and
 * starting label, tracking, status and advice-conversion operations. Almost every action packs its
 * arguments into one command or query and returns the result of the base class's
 * HandleMediatorRequest. Update is the exception: it copies the route id into the body DTO and
 * sends its command itself through Mediator inside HandleCustomRequest. No state is kept beyond
 * the mediator handed to the base constructor.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Courier;
using ZalmeMex.Logic.Queries.Courier;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route("courier")]
    public class CourierController : ControllerBase
    {
        public CourierController(IMediator mediator) : base(mediator)
        {

        }

        [HttpPut("{id:long}/prepare-box")]
        public Task<ActionResult<Unit>> PrepareBox(long id)
        {
            return HandleMediatorRequest(new CourierPrepareBoxCommand(id));
        }

        [HttpPut("{id:long}/status")]
        public Task<ActionResult<Unit>> Status(long id)
        {
            return HandleMediatorRequest(new UpdatePackageStatusCommand(id));
        }

        /// <summary>
        /// This is a GET, yet it sends a command type rather than a query.
        /// </summary>
        [HttpGet("{id:long}/label")]
        public Task<ActionResult<CourierLabelDto>> Label(long id)
        {
            return HandleMediatorRequest(new CourierGetLabelsCommand(id));
        }

        /// <summary>
        /// printerId is not part of the route template, so it is bound from the query string.
        /// </summary>
        [HttpGet("{id:long}/print-label")]
        public Task<ActionResult<IList<string>>> PrintLabel(long id, long printerId)
        {
            return HandleMediatorRequest(new CourierGetLabelsAndPrintServerCommand(id, printerId));
        }

        /// <summary>
        /// The route segment is "tracing", not "tracking", so callers must use
        /// courier/{id}/tracing.
        /// </summary>
        [HttpGet("{id:long}/tracing")]
        public Task<ActionResult<IList<string>>> TrackingUrl(long id)
        {
            return HandleMediatorRequest(new CourierDocumentTrackingUrlQuery(id));
        }

        /// <summary>
        /// The CSV content comes as one string in the request body, not as a file upload, and is
        /// passed whole to the import command.
        /// </summary>
        [HttpPost("import")]
        public Task<ActionResult<IList<CourierDocumentDto>>> ImportCsv([FromBody] string data)
        {
            return HandleMediatorRequest(new ImportCourierDocumentsCommand(data));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] CourierDocumentDto data)
        {
            return HandleMediatorRequest(new CreateCourierDocumentCommand(data));
        }

        /// <summary>
        /// The body object carries both the new values and the target ids, and they are split into
        /// the command's two arguments.
        /// </summary>
        [HttpPut("update-documents")]
        public Task<ActionResult<Unit>> UpdateDocuments([FromBody] CourierUpdateDocuments data)
        {
            return HandleMediatorRequest(new UpdateCourierDocumentsCommand(data.Data, data.Ids));
        }

        /// <summary>
        /// validateWeight defaults to true when omitted and is passed unchanged to
        /// UpdateCourierDocumentCommand.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] CourierDocumentDto data, [FromQuery] bool validateWeight = true)
        {
            return HandleCustomRequest(() =>
            {
                // The route id overwrites any id in the body, so the URL decides which document is
                // updated. The assignment happens inside the lambda, before the command is built.
                data.Id = id;
                return Mediator.Send(new UpdateCourierDocumentCommand(data, validateWeight));
            });
        }

        /// <summary>
        /// This route and the Get route below use {id} without the :long constraint. A non-numeric
        /// id therefore reaches the action and fails at model binding instead of being turned away
        /// by routing.
        /// </summary>
        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteCourierDocumentCommand(id));
        }


        [HttpGet("{id}")]
        public Task<ActionResult<CourierDocumentDto>> Get(long id)
        {
            return HandleMediatorRequest(new CourierDocumentQuery(id));
        }

        [HttpGet("{id:long}/packages")]
        public Task<ActionResult<IList<CourierPackageDto>>> Packages(long id)
        {
            return HandleMediatorRequest(new CourierDocumentPackagesQuery(id));
        }

        /// <summary>
        /// Literal segments take precedence over parameters in routing, so GET courier/packages
        /// comes here and not to Get with id "packages".
        /// </summary>
        [HttpGet("packages")]
        public Task<ActionResult<ListDto<CourierPackageDto>>> PackagesList(CourierPackageFilterDto filter)
        {
            return HandleMediatorRequest(new CourierPackageQuery(filter));
        }

        [HttpGet("{id:long}/shipping")]
        public Task<ActionResult<IList<ShippingDocumentDto>>> Shipping(long id)
        {
            return HandleMediatorRequest(new CourierDocumentShippingQuery(id));
        }

        [HttpGet]
        public Task<ActionResult<ListDto<CourierDocumentDto>>> List(CourierDocumentFilterDto filter)
        {
            return HandleMediatorRequest(new CourierDocumentsListQuery(filter));
        }

        /// <summary>
        /// This template also lacks the :long constraint, as does the next one.
        /// </summary>
        [HttpPut("{id}/income-shipping-status")]
        public Task<ActionResult<Unit>> UpdateIncomeAndShippingStatus(long id)
        {
            return HandleMediatorRequest(new CourierUpdateIncomeAndShippingStatusCommand(id));
        }

        [HttpPut("{id}/date-print-outcome-label")]
        public Task<ActionResult<Unit>> UpdateDatePrintOutcomeLabel(long id)
        {
            return HandleMediatorRequest(new UpdateCourierDocumentDatePrintOutcomeLabelCommand(id));
        }

        [HttpPut("{id:long}/convert-advice")]
        public Task<ActionResult<Unit>> ConvertAdvice(long id)
        {
            return HandleMediatorRequest(new ConvertCourierAdviceDocumentCommand(id));
        }
    }
}
