/*
 * Marker attribute with no data, allowed once per method and inherited by overrides.
 */
using System;

namespace ZalmeMex.Views.Common.Actions
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class StartUpViewActionAttribute : Attribute
    {
        public StartUpViewActionAttribute()
        {
        }
    }
}
