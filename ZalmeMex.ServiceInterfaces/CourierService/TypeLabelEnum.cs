/*
 * Two label types; normal is 0, so an unset field reads as normal.
 */
namespace ZalmeMex.ServiceInterfaces.CourierService
{
    public enum TypeLabelEnum
    {
        normal,
        A6
    }
}
