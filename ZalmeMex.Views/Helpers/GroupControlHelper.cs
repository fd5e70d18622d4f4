/*
 * Sets a group control's caption color and font, wrapping both changes in BeginUpdate and
 * EndUpdate so the appearance is applied once.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace ZalmeMex.Views.Helpers
{
    public static class GroupControlHelper
    {
        public static void ChangeCaptionStyle(this GroupControl groupControl, Color foreColor, Font foreFont)
        {
            groupControl.AppearanceCaption.BeginUpdate();

            groupControl.AppearanceCaption.ForeColor = foreColor;
            groupControl.AppearanceCaption.Font = foreFont;

            groupControl.AppearanceCaption.EndUpdate();
        }
    }
}
