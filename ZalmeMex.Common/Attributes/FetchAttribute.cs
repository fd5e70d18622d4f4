using System;

namespace ZalmeMex.Common.Attributes
{
    /// <summary>
    /// Names the filter flag that makes the API fill the marked DTO member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class FetchAttribute : Attribute
    {
        public FetchAttribute(string fetchItem)
        {
            FetchItem = fetchItem;
        }

        public string FetchItem { get; }
    }
}
