/*
 * Exposes invoice and invoice-correction HTTP endpoints under the invoices route. Each action
 * builds one MediatR command or query from route, query-string or body values and passes it to
 * HandleMediatorRequest. That helper comes from the project's own ControllerBase, which receives
 * the mediator in the constructor. No action does work itself: validation, persistence and any
 * side effects belong to the handlers. Templates with a numeric id use the long constraint, so a
 * non-numeric segment such as sales-history or corrections never matches them as an id.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Invoices;
using ZalmeMex.Logic.Queries.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route("invoices")]
    public class InvoiceController : ControllerBase
    {
        public InvoiceController(IMediator mediator) : base(mediator)
        {

        }

        /// <summary>
        /// The body is a bare JSON boolean such as true, not an object, because printed is the
        /// whole [FromBody] value.
        /// </summary>
        [HttpPost("{id:long}/fiscal-receipt")]
        public Task<ActionResult<Unit>> FiscalReceipt(
            long id, [FromBody] bool printed)
            => HandleMediatorRequest(
                new InvoiceSetFiscalPrintedCommand(id, printed));

        /// <summary>
        /// Create and Update send the same SaveInvoiceCommand, with Create passing 0 where Update
        /// passes the route id. Only Create returns the command's long result to the caller.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] InvoiceDto dto)
            => HandleMediatorRequest(new SaveInvoiceCommand(dto, 0));

        /// <summary>
        /// HandleMediatorRequestIgnoreResult drops the command's result, so this response carries
        /// no value, unlike Create's ActionResult&lt;long&gt;.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult> Update(
            long id, [FromBody] InvoiceDto dto) =>
            HandleMediatorRequestIgnoreResult(
                new SaveInvoiceCommand(dto, id));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => 
            HandleMediatorRequest(new DeleteInvoiceCommand(id));

        [HttpGet]
        public Task<ActionResult<ServiceInterfaces.Common.ListDto<InvoiceDto>>> 
            List([FromQuery] InvoiceFilterDto dto) =>
                HandleMediatorRequest(new InvoicesQuery(dto));


        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<System.Collections.Generic.IList<InvoicePositionDto>>> 
            Positions(long id) =>
                HandleMediatorRequest(new InvoicePositionsQuery(id));

        [HttpPost("{id:long}/corrections")]
        public Task<ActionResult<long>> CreateCorrection(long id, 
            [FromBody] ServiceInterfaces.CorrectionService.CorrectionDocumentDto 
                correctionDocumentDto) =>
            HandleMediatorRequest(
                new SaveInvoiceCorrectionCommand(id, correctionDocumentDto));

        /// <summary>
        /// Correction listing and correction positions live under the literal corrections segment
        /// and use queries from the Correction namespace. Because corrections cannot match
        /// {id:long}, GET corrections/5/positions reaches FindCorrectionPositions, never Positions.
        /// </summary>
        [HttpGet("corrections")]
        public Task<ActionResult<ServiceInterfaces.Common.ListDto
            <ServiceInterfaces.CorrectionService.CorrectionDocumentDto>>> 
            FindCorrections(
            [FromQuery]
            ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) =>
            HandleMediatorRequest(new Logic.Queries.Correction.CorrectionDocumentsQuery(filter));

        [HttpGet("corrections/{id:long}/positions")]
        public Task<ActionResult
            <System.Collections.Generic.IList
                <ServiceInterfaces.CorrectionService.CorrectionDocumentPositionDto>>>
            FindCorrectionPositions(long id) =>
            HandleMediatorRequest(
                new Logic.Queries.Correction.CorrectionDocumentPositionsQuery(id));

        /// <summary>
        /// This is a POST that sends a query: the criteria travel in the body, and the generated
        /// file comes back as one string.
        /// </summary>
        [HttpPost("jpk")]
        public Task<ActionResult<string>> GenerateJpkFile([FromBody] ServiceInterfaces.DataExchange.JpkCriteriaDto dto) =>
            HandleMediatorRequest(new Logic.Queries.Jpk.GenerateJpkFileQuery(dto));

        /// <summary>
        /// Builds exactly the same SaveInvoiceCorrectionCommand as CreateCorrection, so the handler
        /// cannot see the HTTP verb. Whether a correction is new or existing can only follow from
        /// the id and the dto.
        /// </summary>
        [HttpPut("{id:long}/corrections")]
        public Task<ActionResult<long>> UpdateCorrection(long id, 
            [FromBody] ServiceInterfaces.CorrectionService.CorrectionDocumentDto 
                correctionDocumentDto) =>
            HandleMediatorRequest(
                new SaveInvoiceCorrectionCommand(id, correctionDocumentDto));

        [HttpGet("{id:long}")]
        public Task<ActionResult<InvoiceDto>> FindInvoiceById(long id) =>
            HandleMediatorRequest(new InvoiceQuery(id));

        [HttpGet("sales-history")]
        public Task<ActionResult<ServiceInterfaces.Common.ListDto<InvoiceHistoryDto>>>
            SalesHistory([FromQuery] SalesHistoryFilterDto filter) =>
                HandleMediatorRequest(new SalesHistoryQuery(filter));

        /// <summary>
        /// TaxRates and CorrectionsTaxRates send the same InvoiceTaxRatesQuery for one id. The
        /// corrections route adds true as the second argument, so that flag is the only difference
        /// between the two requests.
        /// </summary>
        [HttpGet("{id:long}/tax-rates")]
        public Task<ActionResult<System.Collections.Generic.ICollection<InvoiceTaxRateDto>>>
            TaxRates(long id) => HandleMediatorRequest(new InvoiceTaxRatesQuery(id));

        /// <summary>
        /// The leading slash makes this template absolute and ignores the class route, though it
        /// resolves to the same invoices prefix. value is read from the query string and is null
        /// when omitted, so PATCH /invoices/7/amount-paid sends SetAmountPaidCommand(7, null).
        /// </summary>
        [HttpPatch("/invoices/{id:long}/amount-paid")]
        public Task<ActionResult<Unit>> SetInvoiceAmountPaid(long id,
            [FromQuery] decimal? value) => HandleMediatorRequest(new SetAmountPaidCommand(id, value));

        [HttpGet("{id:long}/corrections/tax-rates")]
        public Task<ActionResult<System.Collections.Generic.ICollection<InvoiceTaxRateDto>>>
            CorrectionsTaxRates(long id) => HandleMediatorRequest(new InvoiceTaxRatesQuery(id, true));

        /// <summary>
        /// The result is a System.Tuple of two decimals, so it serialises with the property names
        /// Item1 and Item2.
        /// </summary>
        [HttpGet("{id:long}/left-to-pay")]
        public Task<ActionResult<System.Tuple<decimal, decimal>>>
            LeftToPay(long id) => HandleMediatorRequest(new LeftToPayQuery(id));

        [HttpGet("{id:long}/prepayment-can-be-corrected")]
        public Task<ActionResult<bool>>
            PrepaymentCanBeCorrected(long id) => 
            HandleMediatorRequest(new CheckIfPrepaymentInvoiceCanBeCorrectedQuery(id));

        [HttpGet("{id:long}/previous-prepayment-invoices")]
        public Task<ActionResult<System.Collections.Generic.ICollection<InvoiceDto>>>
            PreviousPrepaymentInvoices(long id) => HandleMediatorRequest(new PreviousPrepaymentsQuery(id));

        /// <summary>
        /// delay comes from the query string and defaults to 0 when absent; it is passed to the
        /// command unchanged.
        /// </summary>
        [HttpPost("{id:long}/send-invoice-in-email")]
        public Task<ActionResult<Unit>>
            SendInvoiceInEmail(long id, [FromQuery] int delay = 0) => 
            HandleMediatorRequest(new SendInvoiceInEmailCommand(id, delay));

        [HttpPut("{id:long}/cancel-sending-invoice-in-email")]
        public Task<ActionResult<Unit>>
            CancelSendingEmail(long id) =>
            HandleMediatorRequest(new CancelSendingEmailCommand(id));
    }
}
