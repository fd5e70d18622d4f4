/*
 * Class-level attribute, not inherited, holding a caption that the constructor sets and that may
 * be reassigned later.
 */
using System;

namespace ZalmeMex.Views.Common.Customization
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ShowableViewAttribute : Attribute
    {
        public ShowableViewAttribute(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; set; }
    }
}
