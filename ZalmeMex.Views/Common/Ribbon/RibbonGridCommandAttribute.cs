/*
 * Marker attribute with no data, allowed once per class and not inherited by subclasses.
 */
using System;

namespace ZalmeMex.Views.Common.Ribbon
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class RibbonGridCommandAttribute : Attribute
    {
        public RibbonGridCommandAttribute()
        {

        }
    }
}
