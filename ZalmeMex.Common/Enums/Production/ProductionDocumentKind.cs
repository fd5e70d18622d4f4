using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Production
{
    /// <summary>
    /// Furniture (0), the default, and External (1), each with display text.
    /// </summary>
    public enum ProductionDocumentKind
    {
        [Description("Furniture")]
        Furniture,

        [Description("External")]
        External
    }
}
