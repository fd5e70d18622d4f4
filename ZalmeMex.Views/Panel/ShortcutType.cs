/*
 * Lists five shortcut kinds; Invoice comes first, so an unset value is Invoice.
 */
namespace ZalmeMex.Views.Panel
{
    public enum ShortcutType
    {
        Invoice,
        Delivery,
        Shipping,
        WarehouseStock,
        Events
    }
}
