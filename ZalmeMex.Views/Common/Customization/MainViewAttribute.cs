/*
 * Class-level attribute, not inherited, that pairs a class with a RightEnum value, an icon, an
 * order and a caption; only Caption can be reassigned after construction, while the other three
 * are read-only.
 */
using System;
using ZalmeMex.Common.RightSystem;

namespace ZalmeMex.Views.Common.Customization
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class MainViewAttribute : Attribute
    {
        public MainViewAttribute(RightEnum right, string icon, int order, string caption)
        {
            this.Right = right;
            this.Icon = icon;
            this.Order = order;
            this.Caption = caption;
        }

        public RightEnum Right { get; }
        public string Icon { get; }
        public int Order { get; }

        public string Caption { get; set; }
    }
}
