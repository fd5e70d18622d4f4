/*
 * Single-member status enum: Open, value 0, with a Description text.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.StockTaking
{
    public enum StockTakingDocumentStatus
    {
        [Description("Open")]
        Open
    }
}
