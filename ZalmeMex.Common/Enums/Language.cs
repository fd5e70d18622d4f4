using System.ComponentModel;

namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Language identifiers, NotDefined (0) to German (11), each with display text. Upper-case and
    /// mixed-case names are distinct values: POLISH is 2 and Polish is 4, ENGLISH is 3 and English
    /// is 5. Comparisons must therefore name the exact member.
    /// </summary>
    public enum Language
    {
        [Description("Not defined")]
        NotDefined,

        [Description("POLAND")]
        POLAND,

        [Description("POLISH")]
        POLISH,

        [Description("ENGLISH")]
        ENGLISH,

        [Description("Polish")]
        Polish,

        [Description("English")]
        English,

        [Description("Polski")]
        Polski,

        [Description("Pl")]
        Pl,

        [Description("En")]
        En,

        [Description("Russian")]
        Russian,

        [Description("Ukrainian")]
        Ukrainian,

        [Description("German")]
        German
    }
}
