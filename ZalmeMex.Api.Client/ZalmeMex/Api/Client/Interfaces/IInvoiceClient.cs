/*
 * Declares the invoice endpoints as a Refit interface, from which Refit generates an HTTP client
 * at runtime. Each method becomes one request: an {id} in the route is filled from the parameter
 * of the same name, and a [Body] parameter is serialized into the request body. A parameter with
 * neither, such as a filter DTO or a plain value, is sent in the query string. The interface holds
 * no state, so each call is one independent request whose result is the deserialized response.
 */
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for invoices, their positions, corrections, payments and JPK export.
    /// </summary>
    public interface IInvoiceClient
    {
        /// <summary>
        /// Refit flattens the filter's properties into query parameters. The result comes back
        /// wrapped in ListDto rather than as a bare collection.
        /// </summary>
        [Get("/invoices")]
        Task<ListDto<InvoiceDto>> List(InvoiceFilterDto filter);

        [Get("/invoices/{id}")]
        Task<InvoiceDto> FindInvoiceById(long id);

        [Get("/invoices/{id}/positions")]
        Task<IList<InvoicePositionDto>> Positions(long id);

        /// <summary>
        /// The long returned is read from the response body.
        /// </summary>
        [Post("/invoices")]
        Task<long> Create([Body] InvoiceDto dto);

        [Put("/invoices/{id}")]
        Task Update(long id, [Body] InvoiceDto dto);

        [Delete("/invoices/{id}")]
        Task Delete(long id);

        /// <summary>
        /// The value goes in the query; a null value is left out.
        /// </summary>
        [Patch("/invoices/{id}/amount-paid")]
        Task SetInvoiceAmountPaid(long id, decimal? value);

        /// <summary>
        /// The flag travels as a bare JSON boolean in the body, not as a query value.
        /// </summary>
        [Post("/invoices/{id}/fiscal-receipt")]
        Task FiscalReceipt(long id, [Body] bool printed);

        /// <summary>
        /// Item1 is the amount left to pay and Item2 the total amount.
        /// </summary>
        [Get("/invoices/{id}/left-to-pay")]
        Task<Tuple<decimal, decimal>> LeftToPay(long id);

        [Get("/invoices/{id}/prepayment-can-be-corrected")]
        Task<bool> PrepaymentCanBeCorrected(long id);

        [Get("/invoices/{id}/previous-prepayment-invoices")]
        Task<ICollection<InvoiceDto>> PreviousPrepaymentInvoices(long id);

        /// <summary>
        /// delay has no route placeholder and no [Body], so Refit sends it as a query parameter.
        /// </summary>
        [Post("/invoices/{id}/send-invoice-in-email")]
        Task SendInvoiceInEmail(long id, int delay);

        [Put("/invoices/{id}/cancel-sending-invoice-in-email")]
        Task CancelSendingEmail(long id);

        [Post("/invoices/{id}/corrections")]
        Task<long> CreateCorrection(long id, [Body] CorrectionDocumentDto correctionDocumentDto);

        /// <summary>
        /// Uses the same route as CreateCorrection, told apart only by the PUT verb; both return a
        /// long from the body.
        /// </summary>
        [Put("/invoices/{id}/corrections")]
        Task<long> UpdateCorrection(long id, [Body] CorrectionDocumentDto correctionDocumentDto);

        [Get("/invoices/corrections")]
        Task<ListDto<CorrectionDocumentDto>> FindCorrections(CorrectionDocumentFilterDto filter);

        /// <summary>
        /// The id here belongs to a correction document returned by FindCorrections, not to an
        /// invoice.
        /// </summary>
        [Get("/invoices/corrections/{id}/positions")]
        Task<IList<CorrectionDocumentPositionDto>> FindCorrectionPositions(long id);

        [Get("/invoices/sales-history")]
        Task<ListDto<InvoiceHistoryDto>> SalesHistory(SalesHistoryFilterDto filter);

        /// <summary>
        /// Returns the generated JPK file's log as text.
        /// </summary>
        [Post("/invoices/jpk")]
        Task<string> GenerateJpkFile([Body] JpkCriteriaDto dto);
    }
}
