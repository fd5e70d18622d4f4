using System;
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Invoice
{
    /// <summary>
    /// Positions carry a combination of procedures, tested with HasFlag.
    /// </summary>
    [Flags]
    public enum TaxProcedure
    {
        [Description("None")]
        None = 0,

        [Description("Split payment")]
        SplitPayment = 1,

        [Description("MPP")]
        MPP = 2,

        [Description("RC")]
        RC = 4,

        [Description("Division of payments")]
        DivisionOfPayments = 8,

        [Description("Margin vat")]
        MarginVat = 16
    }
}
