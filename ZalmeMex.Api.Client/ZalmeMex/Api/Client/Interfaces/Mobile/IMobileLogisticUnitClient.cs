/*
 * Refit contract for mobile logistic-unit operations: combine, move, split, update quantity and
 * request supplements. Scalar arguments go in the query string, and only the serial-number and
 * reference lists are sent as JSON bodies.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalmeMex.Api.Client.Interfaces.Mobile;

public interface IMobileLogisticUnitClient
{
    /// <summary>
    /// The serial-number body is optional and is null when the caller leaves it out.
    /// </summary>
    [Put("/mobile/logistic-units/combine")]
    Task Combine(long materialId, long placeId, decimal quantity, [Body] IList<string> serialNumbers = null);

    [Put("/mobile/logistic-units/move")]
    Task MoveMaterial(long materialId, long sourcePlaceId, long destPlaceId, decimal quantity, long mixUnit);

    [Put("/mobile/logistic-units/move-task")]
    Task MoveTask(long logisticUnitId, long? mixUnitId, long placeId, int nestedPlace);

    [Put("/mobile/logistic-units/split-task")]
    Task<long> SplitTask(long sourceLogisticUnitId, decimal quantity, string Reference, string PlaceReference, int nestedPlace, long? MaterialId);

    /// <summary>
    /// The list of unit references to combine is the body, while the target place and unit
    /// references are query values.
    /// </summary>
    [Put("/mobile/logistic-units/combine-task")]
    Task CombineTask([Body] List<string> logisticUnitReferenceList, string placeReference, string logisticUnitReference, int nestedPlace);

    [Put("/mobile/logistic-units/update-quantity")]
    Task UpdateQuantity(long id, decimal quantity, [Body] IList<string> serialNumbers = null);

    [Put("/mobile/logistic-units/request-material-supplement-in-place-task")]
    Task RequestMaterialSupplementInPlace(string placeReference, string materialReference);
}
