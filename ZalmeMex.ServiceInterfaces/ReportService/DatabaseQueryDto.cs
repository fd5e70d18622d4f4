using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.ReportService
{
    /// <summary>
    /// Stored report query; Reference identifies it when predefined queries are synchronized.
    /// </summary>
    [DataContract]
    public class DatabaseQueryDto : EntityDto<DatabaseQueryDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Query { get; set; }
    }
}
