/*
 * Filter for user events whose IncludeRemoved and IncludeRemovedParameters flags default to false,
 * while FetchParameters defaults to true. This filter has only one fetch flag, so writing FetchAll
 * simply copies its value into FetchParameters.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class UserEventFilterDto:FilterDto<UserEventFilterDto>
    {
        public override bool FetchAll
        {
            set
            {
                FetchParameters = value;
            }
        }
        [DataMember]
        public bool IncludeRemoved { get; set; }
        [DataMember]
        public bool IncludeRemovedParameters { get; set; }
        [DataMember]
        public bool FetchParameters { get; set; } = true;
    }
}
