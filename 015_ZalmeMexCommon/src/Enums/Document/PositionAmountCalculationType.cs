using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    public enum PositionAmountCalculationType
    {
        [Description("Gross")]
        Gross,

        [Description("Netto")]
        Netto,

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
