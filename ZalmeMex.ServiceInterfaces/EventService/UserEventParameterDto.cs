using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    /// <summary>
    /// Parameter definition of a user event; Value carries the value given when an occurrence is
    /// registered.
    /// </summary>
    [DataContract]
    public class UserEventParameterDto : EntityDto<UserEventParameterDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Shortcut { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public UserEventDto UserEvent { get; set; }
    }
}
