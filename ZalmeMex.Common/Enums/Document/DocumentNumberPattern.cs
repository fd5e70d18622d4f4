using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Pattern elements for document numbers, with a Polish label in each Description; values run
    /// from Name (0) to Month (4).
    /// </summary>
    public enum DocumentNumberPattern
    {
        [Description("Nazwa")]
        Name,

        [Description("Rok")]
        Year,

        [Description("Losowy")]
        Rand,

        [Description("Numer")]
        Number,

        [Description("Miesiąc")]
        Month
    }
}
