/*
 * Refit declarations for shipping documents and the data hung off them: positions, position items
 * and their serial numbers, packing lists, reservations, corrections, EDI CSV lines and invoice
 * previews. Ids travel in the route. Filters and flags go in the query string unless a parameter
 * is marked [Body], and creation calls return the new id. Several reads come in pairs: a GET that
 * puts the filter into the query, and a POST variant that carries the same filter as a JSON body.
 * Each call is one HTTP request, and state changes such as order finish, release or reservations
 * are carried out by the server.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IShippingDocumentClient
    {
        /// <summary>
        /// The filter's properties become query parameters. ListPost sends the same filter type as
        /// a body.
        /// </summary>
        [Get("/shipping-documents")]
        Task<ListDto<ShippingDocumentDto>> FindAll([Query] ShippingDocumentFilterDto filter);

        [Get("/shipping-documents/{id}")]
        Task<ShippingDocumentDto> Get(long id);

        /// <summary>
        /// Returns only a flag for the document in the route. Nothing is changed.
        /// </summary>
        [Get("/shipping-documents/{id}/editable")]
        Task<bool> Editable(long id);

        /// <summary>
        /// This overload takes a document id in the route and returns a plain list. The overload
        /// below takes a filter in the query and returns a ShippingPositionListDto. C# picks
        /// between them by argument type.
        /// </summary>
        [Get("/shipping-documents/{id}/positions")]
        Task<IList<ShippingDocumentPositionDto>> Positions(long id);

        [Get("/shipping-documents/positions")]
        Task<ShippingPositionListDto> Positions([Query] ShippingDocumentPositionFilterDto filter);

        [Get("/shipping-documents/positions/{id}")]
        Task<ShippingDocumentPositionDto> Position(long id);

        /// <summary>
        /// The route id names the position to copy. The material id goes as a bare JSON number in
        /// the body, and the result is the new position's id.
        /// </summary>
        [Post("/shipping-documents/positions/{id}/clone")]
        Task<long> ClonePosition(long id, [Body(BodySerializationMethod.Serialized)] long materialId);

        /// <summary>
        /// The route id is the document's id, and the new position's id comes back.
        /// </summary>
        [Post("/shipping-documents/{id}/positions")]
        Task<long> CreatePosition(long id, [Body] ShippingDocumentPositionDto position);

        [Get("/shipping-documents/position-items")]
        Task<ShippingPositionItemListDto> PositionItems([Query] ShippingPositionItemFilterDto filter);

        [Post("/shipping-documents/position-items")]
        Task<ShippingPositionItemListDto> PositionItemsPost([Body] ShippingPositionItemFilterDto filter);

        /// <summary>
        /// The route id here is a position's id, not a document's.
        /// </summary>
        [Get("/shipping-documents/positions/{id}/position-items")]
        Task<IList<ShippingPositionItemDto>> ItemsOfPosition(long id);

        [Get("/shipping-documents/{id}/connected-services")]
        Task<IList<ShippingDocumentConnectedServiceDto>> DocumentConnectedServices(long id);

        [Post("/shipping-documents")]
        Task<long> Create([Body] ShippingDocumentDto dto);

        /// <summary>
        /// The response body comes back as raw text rather than as a list of new ids.
        /// </summary>
        [Post("/shipping-documents/many")]
        Task<string> CreateMany([Body] ICollection<ShippingDocumentDto> documents);

        /// <summary>
        /// ignoreWaitingStatus is sent as a query flag and defaults to false when the caller leaves
        /// it out.
        /// </summary>
        [Put("/shipping-documents/{id}")]
        Task Update(long id, [Body] ShippingDocumentDto dto, [Query] bool ignoreWaitingStatus = false);

        [Put("/shipping-documents/{id}/details")]
        Task UpdateDetails(long id, [Body] ShippingDocumentDto dto);

        [Put("/shipping-documents/{id}/service")]
        Task ServiceUpdate(long id, [Body] ShippingDocumentDto dto);

        [Delete("/shipping-documents/{id}")]
        Task Delete(long id);

        /// <summary>
        /// reverseStock goes in the query and is false unless given.
        /// </summary>
        [Delete("/shipping-documents/{id}/confirmed")]
        Task DeleteConfirmed(long id, bool reverseStock = false);

        /// <summary>
        /// The user id is the whole body, serialized as a JSON number.
        /// </summary>
        [Put("/shipping-documents/{id}/advised-user")]
        Task UpdateAdvisedUser(long id, [Body] long userId);

        /// <summary>
        /// The new status is the whole PATCH body, serialized as a single enum value.
        /// </summary>
        [Patch("/shipping-documents/{id}/multipicking-status")]
        Task UpdateMultipickingStatus(long id, [Body] ZalmeMex.Common.Enums.Shipping.ShippingContainerCourseStatus status);

        [Put("/shipping-documents/{id}/advised-user-packing")]
        Task UpdateAdvisedUserPacking(long id, [Body] long userId);

        [Get("/shipping-documents/corrections")]
        Task<ListDto<CorrectionDocumentDto>> FindCorrections(CorrectionDocumentFilterDto filter);

        /// <summary>
        /// A null referenceTypeId adds no query parameter, so the list is not narrowed by reference
        /// type.
        /// </summary>
        [Get("/shipping-documents/{id}/packing-list-items")]
        Task<ICollection<PackingListItemDto>> PackingListItems(long id, long? referenceTypeId = null);

        /// <summary>
        /// The parameters object, when given, is turned into query parameters; leaving it null
        /// sends none.
        /// </summary>
        [Get("/shipping-documents/{id}/order-unhandled-positions")]
        Task<ICollection<ShippingDocumentPositionDto>> OrderUnhandledPositions(long id, UnhandledPositionParamsDto parameters = null);

        /// <summary>
        /// There are three order-ending calls: finish at once, finish once handling is done, or
        /// cancel. Each is a PUT with only the id.
        /// </summary>
        [Put("/shipping-documents/{id}/order-finish")]
        Task OrderFinish(long id);

        [Put("/shipping-documents/{id}/order-finish-when-done")]
        Task OrderFinishWhenDone(long id);

        [Put("/shipping-documents/{id}/order-cancel")]
        Task OrderCancel(long id);

        /// <summary>
        /// A GET, so the adviser parameters are turned into the query string. The result is a
        /// document DTO returned by the server.
        /// </summary>
        [Get("/shipping-documents/{id}/preview-document-with-units")]
        Task<ShippingDocumentDto> PreviewDocumentWithUnits(long id, LogisticUnitAdviserParamsDto parameters);

        /// <summary>
        /// Serial numbers are an optional JSON body.
        /// </summary>
        [Put("/shipping-documents/{id}/auto-release")]
        Task AutoRelease(long id, [Body] List<LogisticUnitSerialNumberDto> serialNumbers = null);

        [Put("/shipping-documents/release")]
        Task Release([Body] ShippingDocumentDto shippingDocumentDto);

        [Get("/shipping-documents/reservations")]
        Task<IList<ReservationDto>> Reservations(ReservationFilterDto reservationFilter);

        /// <summary>
        /// One route serves three reservation operations, selected by verb: POST creates, DELETE
        /// removes and PUT replaces them with the given list.
        /// </summary>
        [Post("/shipping-documents/{id}/reservation")]
        Task ReservationCreate(long id);

        [Delete("/shipping-documents/{id}/reservation")]
        Task ReservationDelete(long id);

        [Put("/shipping-documents/{id}/reservation")]
        Task ReservationUpdate(long id, [Body] ICollection<ReservationDto> reservations);

        [Put("/shipping-documents/{id}/goods-availability")]
        Task SetGoodsAvailability(long id, [Body] LogisticUnitAdviserParamsDto parameters);

        [Put("/shipping-documents/{id}/income-status")]
        Task UpdateIncomeStatus(long id);

        /// <summary>
        /// visible and notIfOlderThan go in the query, and a null notIfOlderThan adds no parameter.
        /// </summary>
        [Patch("/shipping-documents/{id}/mobile-visibility")]
        Task ChangeMobileVisibility(long id, bool visible, int? notIfOlderThan = null);

        [Patch("/shipping-documents/{id}/reference-type")]
        Task ChangeReferenceType(long id, long referenceTypeId);

        [Get("/shipping-documents/position-items/{id}/serial-numbers")]
        Task<IList<ShippingPositionItemSerialNumberDto>> SerialNumbers(long id);

        /// <summary>
        /// Same filter as FindAll, but in a JSON POST body instead of the URL.
        /// </summary>
        [Post("/shipping-documents/list")]
        Task<ListDto<ShippingDocumentDto>> ListPost([Body] ShippingDocumentFilterDto filter);

        [Put("/shipping-documents/{id}/external-documents-values")]
        Task UpdateExternalDocumentsValues(long id, [Body] ShippingDocumentDto dto);

        [Put("/shipping-documents/positions/{id}")]
        Task UpdateShippingDocumentPosition(long id, [Body] ShippingDocumentPositionDto dto);

        [Delete("/shipping-documents/positions/{id}")]
        Task DeleteShippingDocumentPosition(long id);

        /// <summary>
        /// Body-carrying counterpart of the filtered Positions GET, returning the same list type.
        /// </summary>
        [Post("/shipping-documents/positions")]
        Task<ShippingPositionListDto> PositionsPost([Body] ShippingDocumentPositionFilterDto filter);

        [Put("/shipping-documents/{id}/show-courses")]
        Task ShowCourses(long id);

        [Put("/shipping-documents/{id}/block-shipping")]
        Task BlockShipping(long id);

        /// <summary>
        /// Returns the document's EDI CSV lines, one string a line.
        /// </summary>
        [Get("/shipping-documents/{id}/edi-csv")]
        Task<string[]> EdiCsv(long id);

        /// <summary>
        /// Sends lines in the shape EdiCsv returns them. The lines form a JSON array in the body,
        /// while the document number, owner reference and flag go in the query.
        /// </summary>
        [Post("/shipping-documents/edi-csv")]
        Task ImportEdiCsv(string documentNumber, string ownerReference, bool useExternalNumber, [Body] string[] lines);

        /// <summary>
        /// The invoice positions the document would give, computed by the server and not saved.
        /// </summary>
        [Get("/shipping-documents/{id}/preview-invoice-positions")]
        Task<IList<InvoicePositionDto>> PreviewInvoicePositions(long id, bool plannedQuantity);
    }
}
