/*
 * Three notification kinds with values 0 to 2 and no data contract attributes.
 */
namespace ZalmeMex.ServiceInterfaces.NotificationService
{
    public enum NotificationTypeEnumMobileDto
    {
        Delivery,
        Shipping,
        Task
    }
}
