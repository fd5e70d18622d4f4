using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    public enum PositionAmountCalculationType
    {
        // The default: the correction editor works out the gross of a shipping or delivery correction
        // from the net prices these documents carry.
        [Description("Netto")]
        Netto,

        [Description("Gross")]
        Gross,

        [Description("Calculation from netto")]
        CalculationFromNetto,

        [Description("Calculation from brutto")]
        CalculationFromBrutto,

        [Description("Brutto")]
        Brutto,

        [Description("Gross amount")]
        GrossAmount,

        [Description("Net amount")]
        NetAmount
    }
}
