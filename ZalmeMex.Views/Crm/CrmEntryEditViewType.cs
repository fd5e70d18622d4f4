/*
 * Lists edit view kinds for CRM entries. Its one member, Recipient, is value 0 and so also the
 * default.
 */
namespace ZalmeMex.Views.Crm
{
    public enum CrmEntryEditViewType
    {
        Recipient
    }
}
