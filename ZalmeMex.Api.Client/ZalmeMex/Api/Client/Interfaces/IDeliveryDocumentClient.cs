/*
 * Refit client for delivery documents, their positions, position items, serial numbers, packing
 * lists and in-orders, plus corrections filtered through the delivery route. In nested routes,
 * {id} names whichever entity comes before it: a document, a position or a position item. Update,
 * UpdateDetails, ServiceUpdate, Receive and UpdateExternalDocumentsValues all send a
 * DeliveryDocumentDto body, each to its own route.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IDeliveryDocumentClient
    {
        #region DeliveryDocument

        /// <summary>
        /// The filter's properties are flattened into the query string. ListPost returns the same
        /// list type but sends the filter as the body.
        /// </summary>
        [Get("/delivery-documents")]
        Task<DeliveryDocumentListDto> FindAll(DeliveryDocumentFilterDto filter);

        [Get("/delivery-documents/{id}")]
        Task<DeliveryDocumentDto> Get(long id);

        [Get("/delivery-documents/{id}/positions")]
        Task<IList<DeliveryDocumentPositionDto>> DocumentPositions(long id);

        [Get("/delivery-documents/{id}/order-unhandled-positions")]
        Task<ICollection<DeliveryDocumentPositionDto>> OrderUnhandledPositions(long id);

        [Patch("/delivery-documents/{id}/order-finish")]
        Task OrderFinish(long id);

        /// <summary>
        /// The explicit [Query] flattens the filter into query parameters, which is what happens to
        /// the unmarked filters here too.
        /// </summary>
        [Get("/delivery-documents/positions")]
        Task<DeliveryPositionListDto> Positions([Query] DeliveryDocumentPositionFilterDto filter);

        [Get("/delivery-documents/positions/{id}/position-items")]
        Task<IList<DeliveryPositionItemDto>> ItemsOfPosition(long id);

        [Get("/delivery-documents/positions/{id}")]
        Task<DeliveryDocumentPositionDto> Position(long id);

        [Get("/delivery-documents/position-items")]
        Task<DeliveryPositionItemListDto> PositionItems([Query] DeliveryPositionItemFilterDto filter);

        [Post("/delivery-documents")]
        Task<long> Create([Body] DeliveryDocumentDto dto);

        [Post("/delivery-documents/{id}/positions")]
        Task<long> CreatePosition(long id, [Body] DeliveryDocumentPositionDto position);

        [Put("/delivery-documents/{id}")]
        Task Update(long id, [Body] DeliveryDocumentDto dto);

        [Put("/delivery-documents/{id}/details")]
        Task UpdateDetails(long id, [Body] DeliveryDocumentDto dto);

        [Put("/delivery-documents/{id}/service")]
        Task ServiceUpdate(long id, [Body] DeliveryDocumentDto dto);

        [Delete("/delivery-documents/{id}")]
        Task Delete(long id);

        /// <summary>
        /// reverseStock is not in the route, so it is sent as a query parameter of the DELETE.
        /// </summary>
        [Delete("/delivery-documents/{id}/confirmed")]
        Task DeleteConfirmed(long id, bool reverseStock);

        [Get("/delivery-documents/corrections")]
        Task<ListDto<CorrectionDocumentDto>> FindCorrections(CorrectionDocumentFilterDto filter);

        /// <summary>
        /// visible becomes a query parameter, and this PATCH sends no body.
        /// </summary>
        [Patch("/delivery-documents/{id}/mobile-visibility")]
        Task ChangeMobileVisibility(long id, bool visible);

        [Put("/delivery-documents/{id}/auto-receive")]
        Task AutoReceive(long id);

        [Put("/delivery-documents/{id}/receive")]
        Task Receive(long id, [Body]DeliveryDocumentDto dto);

        [Get("/delivery-documents/{id}/editable")]
        Task<bool> Editable(long id);

        /// <summary>
        /// The bare long is serialized as the whole JSON body, not wrapped in an object.
        /// </summary>
        [Put("/delivery-documents/{id}/assign-purchase-document")]
        Task AssignPurchaseDocument(long id, [Body] long purchaseDocumentId);

        [Get("/delivery-documents/in-orders")]
        Task<ICollection<InOrderDto>> InOrders();

        [Delete("/delivery-documents/{id}/in-orders")]
        Task DeleteInOrdersOfDocument(long id);

        /// <summary>
        /// Sends only the id and no body; DeleteInOrdersOfDocument uses the same route with DELETE.
        /// </summary>
        [Post("/delivery-documents/{id}/in-orders")]
        Task CreateInOrdersForDocument(long id);

        [Get("/delivery-documents/{id}/packing-list-items")]
        Task<ICollection<PackingListItemDto>> PackingListItems(long id);

        [Get("/delivery-documents/position-items/{id}/serial-numbers")]
        Task<IList<DeliveryPositionItemSerialNumberDto>> SerialNumbers(long id);

        [Post("/delivery-documents/list")]
        Task<DeliveryDocumentListDto> ListPost([Body] DeliveryDocumentFilterDto filter);

        [Put("/delivery-documents/{id}/external-documents-values")]
        Task UpdateExternalDocumentsValues(long id, [Body] DeliveryDocumentDto dto);
        #endregion
    }
}
