/*
 * Data-free marker, allowed once per method and inherited by overrides.
 */
using System;

namespace ZalmeMex.Views.BaseViews.Attributes
{
    [AttributeUsage( AttributeTargets.Method, AllowMultiple = false, Inherited = true )]
    public class DefaultDoubleClickActionAttribute : Attribute { }
}
