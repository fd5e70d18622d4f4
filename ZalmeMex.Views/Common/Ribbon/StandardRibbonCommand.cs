using System;

namespace ZalmeMex.Views.Common.Ribbon
{
    /// <summary>
    /// Standardowe pozycje na panelu. Mają odpowiednie nazwy i zachowanie.
    /// </summary>
    [Flags]
    public enum StandardRibbonCommand : short
    {
        /// <summary>
        /// The values are single bits, so commands combine with bitwise OR. The short backing type
        /// allows at most 15 bit flags.
        /// </summary>
        Export = 1,
        Refresh = 2,
        ShowFilter = 4,
        ShowColumnChooser = 8,
        CustomizationGroup = 16,
        OrganizationView = 32,
        /// <summary>
        /// 15 is Export | Refresh | ShowFilter | ShowColumnChooser (1+2+4+8). CustomizationGroup
        /// (16) and OrganizationView (32) are not included, so they must be added explicitly.
        /// </summary>
        All = 15
    }
}
