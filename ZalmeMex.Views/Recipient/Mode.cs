/*
 * Two modes, Supplier and Recipient; an unset value defaults to Supplier.
 */
namespace ZalmeMex.Views.Recipient
{
    public enum Mode
    {
        Supplier, Recipient
    }
}
