/*
 * Method-level attribute describing a ribbon command: the constructor fixes page, page group,
 * caption, icon name and an optional shortcut, while a WmsActions value, a popup flag and a
 * required right are optional named settings that default to None, false and Undefined.
 */
using System;
using System.Windows.Forms;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.RightSystem;

namespace ZalmeMex.Views.Common.Ribbon
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RibbonCommandAttribute : Attribute
    {
        public RibbonCommandAttribute(WmsRibbonPage ribbonPage, WmsRibbonPageGroup ribbonPageGroup, string caption, string iconName, Shortcut shortcut = Shortcut.None)
        {
            RibbonPage = ribbonPage;
            RibbonPageGroup = ribbonPageGroup;
            Caption = caption;
            IconName = iconName;
            Shortcut = shortcut;
        }

        public string IconName { get; }

        public string Caption { get; }

        public WmsRibbonPageGroup RibbonPageGroup { get; }

        public WmsRibbonPage RibbonPage { get; }

        public WmsActions WmsAction { get; set; } = WmsActions.None;

        public bool ShowPopupOnAction { get; set; } = false;

        public RightEnum Right { get; set; } = RightEnum.Undefined;

        public Shortcut Shortcut { get; set; } = Shortcut.None;

        /// <summary>
        /// Undefined means no right is required, so the Credentials lookup is skipped; any other
        /// value is checked against the current user.
        /// </summary>
        public bool CanSee()
        {
            return Right == RightEnum.Undefined
                   || Credentials.UserHasRight(Right);
        }
    }
}
