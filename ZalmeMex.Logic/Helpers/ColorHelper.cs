/*
 * Formats a System.Drawing color as a "#RRGGBB" hex string, with the alpha channel dropped.
 */
using System.Drawing;

namespace ZalmeMex.Logic.Helpers
{
    public static class ColorHelper
    {
        public static string ToHex(this Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
    }
}
