/*
 * Document position for one material, with its unit, the planned quantity, a nullable actual
 * Quantity and the ItemDto entries listed under it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Integrations
{
    [DataContract]
    public class PositionDto : EntityDto<PositionDto>
    {
        [DataMember] public string MaterialReference { get; set; }
        [DataMember] public string MaterialName { get; set; }
        [DataMember] public string Unit { get; set; }
        [DataMember] public decimal PlannedQuantity { get; set; }
        [DataMember] public decimal? Quantity { get; set; }
        [DataMember] public List<ItemDto> Items { get; set; }
    }
}
