/*
 * Class-level attribute holding a Group and an optional SubGroup, which is Group.None when
 * omitted; it applies once per class and is not inherited.
 */
using System;

namespace ZalmeMex.Views.Common.Customization
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class MainViewGroupAttribute : Attribute
    {
        public MainViewGroupAttribute(Group group, Group subGroup = Group.None)
        {
            this.Group = group;
            this.SubGroup = subGroup;
        }

        public Group Group { get; }

        public Group SubGroup { get; }
    }
}
