/*
 * Log entry as a data contract entity: a timestamp, a Level kept as free text rather than an enum,
 * and a message.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.ReportService
{
    [DataContract]
    public class OperationLogDto : EntityDto<OperationLogDto>
    {
        [DataMember]
        public DateTime DateTime { set; get; }

        [DataMember]
        public string Level { set; get; }

        [DataMember]
        public string Message { set; get; }
    }
}
