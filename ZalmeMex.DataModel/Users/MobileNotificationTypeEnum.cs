/*
 * Kinds of mobile notification, numbered Delivery 0, Shipping 1, Task 2.
 */
namespace ZalmeMex.DataModel.Users
{
    public enum MobileNotificationTypeEnum
    {
        Delivery = 0,
        Shipping = 1,
        Task = 2
    }
}
