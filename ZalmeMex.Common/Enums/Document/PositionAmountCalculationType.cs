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

        // The invoice editor's, the purchase editor's and the correction editor's names of one way each.
        [Description("Netto")]
        CalculationFromNetto = Netto,

        [Description("Netto")]
        NetAmount = Netto,

        [Description("Gross")]
        Brutto = Gross,

        [Description("Gross")]
        CalculationFromBrutto = Gross,

        [Description("Gross")]
        GrossAmount = Gross
    }
}
