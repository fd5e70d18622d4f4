/*
 * Lists task parameter kinds without Description texts, numbered 0 to 19 in declaration order.
 * Inserting a member renumbers every later member and any stored value.
 */
namespace ZalmeMex.Common.Enums.Tasks
{
    public enum TaskParameterType
    {
        MaterialReference,
        SourcePlaceReference,
        DestinationPlaceReference,
        Quantity,
        LogisticUnitPosition,
        LogisticUnitReference,
        ProductCode,
        TargetLogisticUnitReference,
        Amount,
        LogisticUnitToCombineReference,
        Ean,
        Place,
        PlaceDestination,
        Group,
        Number,
        Material,
        StartPlace,
        DestinationPlace,
        LogisticUnit,
        CombinedLogisticUnit
    }
}
