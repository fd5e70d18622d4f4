/*
 * Closed project exchanged by integrations. It carries a reference, a name, two description
 * fields, a nullable ClosureDate and its list of ItemDto items. Items has no initializer and stays
 * null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Integrations
{
    [DataContract]
    public class ClosedProjectDto : EntityDto<ClosedProjectDto>
    {
        [DataMember] public string Reference { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string Description2 { get; set; }
        [DataMember] public DateTime? ClosureDate { get; set; }
        [DataMember] public List<ItemDto> Items { get; set; }
    }
}
