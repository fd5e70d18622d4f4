using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.ReportService
{
    /// <summary>
    /// Label definition for logistic units; LabelReportType names the report that prints it.
    /// </summary>
    [DataContract]
    public class LogisticUnitLabelTypeDto : EntityDto<LogisticUnitLabelTypeDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LabelReportType { get; set; }
    }
}
