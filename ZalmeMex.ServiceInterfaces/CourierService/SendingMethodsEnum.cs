/*
 * Six sending methods with lowercase names, which ToString returns as written.
 */
namespace ZalmeMex.ServiceInterfaces.CourierService
{
    public enum SendingMethodsEnum
    {
        parcel_locker,
        pok,
        courier_pok,
        branch,
        dispatch_order,
        pop
    }
}
