/*
 * User-defined event with a Name, a Shortcut, a collection of UserEventParameterDto parameters and
 * a Removed flag. Parameters has no initializer, so it is null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class UserEventDto : EntityDto<UserEventDto>
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Shortcut { get; set; }
        [DataMember] public ICollection<UserEventParameterDto> Parameters { get; set; }
        [DataMember] public bool Removed { get; set; }
    }
}
