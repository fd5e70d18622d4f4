using System;

namespace ZalmeMex.Common.Enums.Delivery
{
    /// <summary>
    /// Marked as flags, yet holds only None (0), so HasFlag(None) is always true.
    /// </summary>
    [Flags]
    public enum PurchaseTaxProcedures
    {
        None
    }
}
