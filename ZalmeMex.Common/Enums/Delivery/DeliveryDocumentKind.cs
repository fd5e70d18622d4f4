using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Delivery
{
    /// <summary>
    /// Delivery document kinds; None (0) is default, CorrectionDocument is 2.
    /// </summary>
    public enum DeliveryDocumentKind
    {
        [Description("None")]
        None,

        [Description("Normal")]
        Normal,

        [Description("Correction document")]
        CorrectionDocument
    }
}
