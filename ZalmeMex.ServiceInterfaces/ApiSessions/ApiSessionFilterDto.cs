/*
 * Filter for API session lists: a start-time date filter that is non-null by default, and a
 * nullable Active flag that callers can leave unspecified.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.ApiSessions
{
    [DataContract]
    public class ApiSessionFilterDto : FilterDto<ApiSessionFilterDto>
    {
        [DataMember]
        public DateFilterDto StartTime { get; set; } = new DateFilterDto();

        [DataMember]
        public bool? Active { get; set; }
    }
}
