using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Netto is the sole member, value 0 and so the default.
    /// </summary>
    public enum DocumentSumCalculationType
    {
        [Description("Netto")]
        Netto
    }
}
