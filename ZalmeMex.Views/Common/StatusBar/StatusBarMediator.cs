/*
 * Static holder for one status-bar item whose caption can be set or cleared from anywhere;
 * Initialize must run before SetText or ResetText, since both write to the stored item.
 */
using DevExpress.XtraBars;

namespace ZalmeMex.Views.Common.StatusBar
{
    public class StatusBarMediator
    {
        private static BarStaticItem staticItem;

        /// <summary>
        /// Private constructor, so the class is used only through its static members.
        /// </summary>
        private StatusBarMediator()
        {

        }

        public static void Initialize(BarStaticItem item)
        {
            staticItem = item;
        }

        public static void SetText(string text)
        {
            staticItem.Caption = text;
        }

        public static void ResetText()
        {
            staticItem.Caption = string.Empty;
        }
    }
}
