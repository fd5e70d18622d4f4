/*
 * Declares a Refit HTTP client for correction documents. Refit builds the implementation, mapping
 * each method to the verb and route in its attribute and filling the {id} placeholder from the id
 * argument. Arguments that are neither in the route nor marked as body go into the query string.
 * Methods that return a plain Task only signal that the call finished; a non-success status makes
 * Refit throw.
 */
using Refit;
using System.Threading.Tasks;
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICorrectionDocumentClient
    {
        /// <summary>
        /// The id fills the route, and the filter's properties are flattened into query parameters
        /// next to it.
        /// </summary>
        [Get("/correction-documents/{id}")]
        Task<CorrectionDocumentDto> Get(long id, [Query]CorrectionDocumentFilterDto filter);

        [Get("/correction-documents")]
        Task<ListDto<CorrectionDocumentDto>> List(CorrectionDocumentFilterDto filter);

        [Delete("/correction-documents/{id}")]
        Task DeleteCorrection(long id);

        /// <summary>
        /// available is not in the route, so it travels as a query parameter, and this PATCH sends
        /// no body.
        /// </summary>
        [Patch("/correction-documents/{id}")]
        Task SetMobileDevicesAvailableDocument(long id, bool available);

        [Get("/correction-documents/{id}/could-be-edited")]
        Task<bool> CheckIfDocumentCouldBeEdited(long id);

        [Patch("/correction-documents/{id}/reset-errors")]
        Task ResetErrorMessage(long id);

        [Put("/correction-documents/{id}")]
        Task UpdateCorrectionDocument(long id, [Body] CorrectionDocumentDto correctionDocumentDto);

        [Get("/correction-documents/{id}/positions")]
        Task<IList<CorrectionDocumentPositionDto>> FindCorrectionPositions(long id, [Query] bool includeRelated = false);

        /// <summary>
        /// value is sent as a query parameter rather than a body; its default is null.
        /// </summary>
        [Patch("/correction-documents/{id}/amount-paid")]
        Task SetCorrectionDocumentAmountPaid(long id, decimal? value = null);

        /// <summary>
        /// The route has no {id} placeholder, so id goes into the query string while the document
        /// is the JSON body; the response is read as a long.
        /// </summary>
        [Post("/correction-documents")]
        Task<long> CreateCorrection(long id, [Body] CorrectionDocumentDto correctionDocumentDto);

        [Patch("/correction-documents/{id}/try-close")]
        Task TryCloseCorrectionDocument(long id);

        [Get("/correction-documents/{id}/delivery-document")]
        Task<DeliveryDocumentDto> FindDeliveryDocumentOfCorrectionDocument(long id);

        [Get("/correction-documents/{id}/shipping-document")]
        Task<ShippingDocumentDto> FindShippingDocumentOfCorrectionDocument(long id);

        [Get("/correction-documents/{id}/delivery-document/positions")]
        Task<IList<DeliveryDocumentPositionDto>> FindDeliveryDocumentPositionsOfCorrectionDocument(long id);

        [Get("/correction-documents/{id}/shipping-document/positions")]
        Task<IList<ShippingDocumentPositionDto>> FindShippingDocumentPositionsOfCorrectionDocument(long id);

        /// <summary>
        /// Takes the same filter as List but sends it as the POST body instead of flattening it
        /// into the query string.
        /// </summary>
        [Post("/correction-documents/list")]
        Task<ListDto<CorrectionDocumentDto>> ListPost([Body] CorrectionDocumentFilterDto filter);
    }
}
