/*
 * Report data source that wraps a list of LabelDto items and marks Labels with ReportCollection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.Common.Reports
{
    [DataContract]
    public class LabelListDto : EntityDto<LabelListDto>
    {
        [DataMember]
        [ReportCollection]
        public IList<LabelDto> Labels { get; set; }
    }
}
