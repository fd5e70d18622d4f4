using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Tests.Outbound
{
    /// <summary>
    /// The handheld's picking routes that the project's client (ZalmeMex.Api.Client) has no method for; the handheld
    /// app is not in the tree, so the tests call them through the same client factory.
    /// </summary>
    public interface IHandheldShippingClient
    {
        [Get("/mobile/shipping-documents/positions/{positionId}/suggested-logistic-units")]
        Task<List<LogisticUnitDto>> SuggestedLogisticUnits(long positionId);

        [Put("/mobile/shipping-documents/positions/{positionId}/perform-logistic-unit")]
        Task PerformLogisticUnit(long positionId, [Body] PerformPositionLogisticUnitDto data);

        [Put("/mobile/shipping-documents/positions/{positionId}/perform-material")]
        Task PerformMaterial(long positionId, [Body] PerformPositionMaterialDto data);

        [Put("/mobile/shipping-documents/positions/{positionId}/confirm")]
        Task Confirm(long positionId);

        [Get("/mobile/shipping-documents/filter")]
        Task<List<ShippingDocumentDto>> Filter(string filter);
    }
}
