/*
 * Three legal-act kinds with Description texts, numbered 0 to 2; Directive is the default.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums
{
    public enum TaxRateLegalType
    {
        [Description("Directive")]
        Directive,

        [Description("Law")]
        Law,

        [Description("Regulation")]
        Regulation
    }
}
