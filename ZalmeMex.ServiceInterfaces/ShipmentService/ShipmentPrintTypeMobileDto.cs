/*
 * Three print choices with values 0 to 2; Document is the default.
 */
namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public enum ShipmentPrintTypeMobileDto
    {
        Document,
        PackingList,
        CourierLabel
    }
}
