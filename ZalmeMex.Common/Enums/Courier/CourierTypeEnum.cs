/*
 * Courier identifiers, None (0) to Unassigned (18), each with a display description. None is the
 * default value. Several names differ only in case or spelling yet are separate values. A check
 * against one of them does not match the other.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Courier
{
    public enum CourierTypeEnum
    {
        [Description("None")]
        None,

        [Description("Unknown")]
        Unknown,

        [Description("Gls")]
        Gls,

        [Description("Dpd")]
        Dpd,

        [Description("Ups")]
        Ups,

        [Description("Gel")]
        Gel,

        [Description("Torritor")]
        Torritor,

        [Description("Suus")]
        Suus,

        /// <summary>
        /// Inpost is 8 while InPost further down is 13.
        /// </summary>
        [Description("Inpost")]
        Inpost,

        [Description("Dhl")]
        Dhl,

        [Description("Polish post")]
        PolishPost,

        [Description("Geis")]
        Geis,

        [Description("Error")]
        Error,

        [Description("In post")]
        InPost,

        [Description("Other")]
        Other,

        /// <summary>
        /// DHL is 15 and Dhl is 9; their descriptions differ only in case.
        /// </summary>
        [Description("DHL")]
        DHL,

        [Description("Poczta polska")]
        PocztaPolska,

        [Description("Polpost")]
        Polpost,

        [Description("Unassigned")]
        Unassigned
    }
}
