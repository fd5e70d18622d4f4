/*
 * Method-level attribute for a ribbon subcommand: page, page group, a parent WmsActions value,
 * caption and icon name come from the constructor, while a required right and a shortcut are
 * optional named settings. CanSee applies the same rule as RibbonCommandAttribute: with no right
 * set the entry is visible, otherwise the current user's rights decide.
 */
using System;
using System.Windows.Forms;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.RightSystem;

namespace ZalmeMex.Views.Common.Ribbon
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RibbonSubcommandAttribute : Attribute
    {
        public RibbonSubcommandAttribute(WmsRibbonPage ribbonPage, WmsRibbonPageGroup ribbonPageGroup, WmsActions parentAction, string caption, string iconName)
        {
            RibbonPage = ribbonPage;
            RibbonPageGroup = ribbonPageGroup;
            ParentAction = parentAction;
            Caption = caption;
            IconName = iconName;
        }

        public string IconName { get; }

        public string Caption { get; }

        public WmsActions ParentAction { get; }

        public WmsRibbonPageGroup RibbonPageGroup { get; }

        public WmsRibbonPage RibbonPage { get; }

        public RightEnum Right { get; set; } = RightEnum.Undefined;

        public Shortcut Shortcut { get; set; } = Shortcut.None;

        public bool CanSee()
        {
            return Right == RightEnum.Undefined
                   || Credentials.UserHasRight(Right);
        }
    }
}
