/*
 * Filter for report templates by data type. IncludeAllDataTypes starts true, DataTypes starts as
 * an empty list and IncludeRemoved starts false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Reports;

namespace ZalmeMex.ServiceInterfaces.Common.Reports
{
    [DataContract]
    public class ReportTemplateFilterDto
    {
        [DataMember]
        public bool IncludeAllDataTypes { get; set; } = true;

        [DataMember]
        public List<ReportDataType> DataTypes { get; set; } = new List<ReportDataType>();

        [DataMember]
        public bool IncludeRemoved { get; set; }
    }
}
