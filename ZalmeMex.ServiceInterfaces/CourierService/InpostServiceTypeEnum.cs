/*
 * Five service types whose lowercase, underscore-joined names ToString returns unchanged.
 */
namespace ZalmeMex.ServiceInterfaces.CourierService
{
    public enum InpostServiceTypeEnum
    {
        inpost_locker_standard,
        inpost_courier_standard,
        inpost_locker_allegro,
        inpost_letter_allegro,
        inpost_courier_allegro
    }
}
