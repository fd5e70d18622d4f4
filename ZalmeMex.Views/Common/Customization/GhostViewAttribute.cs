/*
 * Marker attribute with no data, allowed once per class and not inherited by subclasses.
 */
using System;

namespace ZalmeMex.Views.Common.Customization
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class GhostViewAttribute : Attribute
    {
        public GhostViewAttribute()
        {

        }
    }
}
