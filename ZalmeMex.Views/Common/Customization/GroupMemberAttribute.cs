/*
 * Field-level attribute carrying an image name, a caption, an order value and a custom-group flag
 * that defaults to false; all four are fixed at construction.
 */
using System;

namespace ZalmeMex.Views.Common.Customization
{
    [AttributeUsage(AttributeTargets.Field)]
    public class GroupMemberAttribute : Attribute
    {
        public GroupMemberAttribute(string image, string caption, int order, bool customGroup = false)
        {
            this.Image = image;
            this.Caption = caption;
            this.Order = order;
            this.CustomGroup = customGroup;
        }
        public string Image { get; }

        public string Caption { get; }

        public int Order { get; }

        public bool CustomGroup { get; }
    }
}
