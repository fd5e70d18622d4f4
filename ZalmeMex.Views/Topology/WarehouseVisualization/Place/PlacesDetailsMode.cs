/*
 * Two detail modes; ReadOnly comes first, so it is the zero default.
 */
namespace ZalmeMex.Views.Topology.WarehouseVisualization.Place
{
    public enum PlacesDetailsMode
    {
        ReadOnly,
        ShippingQuantityTaking
    }
}
