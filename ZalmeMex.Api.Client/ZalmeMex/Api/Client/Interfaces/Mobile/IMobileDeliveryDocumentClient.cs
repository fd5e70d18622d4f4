/*
 * Refit contract for the mobile delivery flow: search documents by a text filter and type, load
 * their positions, confirm positions, add or cancel logistic-unit items, then check and close a
 * document. The filter, type and filterSupplier go in the query string, and filterSupplier is
 * false unless the caller sets it.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Mobile;

namespace ZalmeMex.Api.Client.Interfaces.Mobile;

public interface IMobileDeliveryDocumentClient
{
    [Get("/mobile/delivery-documents/filter-template")]
    Task<List<ListItemMobileDto>> FilterDocumentsTemplate(string filter, DeliveryDocumentType type, bool filterSupplier = false);

    [Get("/mobile/delivery-documents/filter-template-interior")]
    Task<List<ListItemMobileDto>> FilterDocumentsTemplateInterior(string filter, DeliveryDocumentType type, bool filterSupplier = false);

    [Get("/mobile/delivery-documents/filter")]
    Task<List<DeliveryDocumentDto>> FilterDocuments(string filter, DeliveryDocumentType type, bool filterSupplier = false);

    [Get("/mobile/delivery-documents/{id}/positions-template")]
    Task<List<ListItemMobileDto>> PositionsTemplate(long id);

    [Get("/mobile/delivery-documents/{id}/positions-template-interior")]
    Task<List<ListItemMobileDto>> PositionsTemplateInterior(long id);

    [Put("/mobile/delivery-documents/positions/{positionId}/confirm")]
    Task ConfirmPosition(long positionId);

    /// <summary>
    /// The logistic unit goes in the JSON body and the position id in the route.
    /// </summary>
    [Post("/mobile/delivery-documents/positions/{positionId}/items")]
    Task<long> CreatePositionItem(long positionId, [Body] LogisticUnitDto logisticUnit);

    /// <summary>
    /// Works on a position item id, while ConfirmPosition and CreatePositionItem take a position
    /// id.
    /// </summary>
    [Put("/mobile/delivery-documents/positions/items/{positionItemId}/cancel")]
    Task CancelPositionItem(long positionItemId);

    /// <summary>
    /// A PUT that reads a bool from the response, kept separate from Close.
    /// </summary>
    [Put("/mobile/delivery-documents/{id}/check-close")]
    Task<bool> CheckClose(long id);

    [Put("/mobile/delivery-documents/{id}/close")]
    Task Close(long id);
}
