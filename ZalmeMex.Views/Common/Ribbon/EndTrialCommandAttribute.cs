/*
 * Marker attribute with no data, allowed once per method and inherited by overrides.
 */
using System;

namespace ZalmeMex.Views.Common.Ribbon
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class EndTrialCommandAttribute : Attribute
    {
        public EndTrialCommandAttribute()
        {

        }
    }
}
