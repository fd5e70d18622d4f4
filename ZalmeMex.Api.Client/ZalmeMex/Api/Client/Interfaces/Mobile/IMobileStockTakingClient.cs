/*
 * Refit contract for mobile stock-taking. It records counted quantities for a logistic unit or for
 * a material on a place, asks whether a unit should be continuously stock-taken, and reports a
 * difference.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Api.Client.Resources;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Api.Client.Interfaces.Mobile
{
    public interface IMobileStockTakingClient
    {
        [Put(Resource.StockTakingLogisticUnit)]
        Task LogisticUnit(long shippingDocumentId, long logisticUnitId, decimal quantity);

        [Put(Resource.StockTakingMaterialPlace)]
        Task MaterialPlace(long documentId, long materialId, long placeId, decimal quantity);

        [Get(Resource.StockTakingShouldBeContinuouslyStockTaken)]
        Task<bool> ShouldBeContinuouslyStockTaken(string logisticUnitReference, string placeReference, string materialReference);

        [Post(Resource.StockTakingReportDifference)]
        Task ReportDifference(StockTakingDocumentPositionDto position);
    }
}
