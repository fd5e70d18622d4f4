using System;
using ZalmeMex.Common.Enums.Reports;

namespace ZalmeMex.Common.Attributes
{
    /// <summary>
    /// Marks a collection a report iterates over. With no filterType the collection counts for
    /// every report data type; otherwise only for those listed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ReportCollectionAttribute : Attribute
    {
        public ReportDataType[] filterType;
    }
}
