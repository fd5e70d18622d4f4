using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    /// <summary>
    /// One logged parameter value with its definition's name and shortcut.
    /// </summary>
    [DataContract]
    public class UserEventOccurenceParameterDto : EntityDto<UserEventOccurenceParameterDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Shortcut { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
