/*
 * One item line with its material, unit, planned versus actual quantity, logistic unit reference
 * and lot number and time.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Integrations
{
    [DataContract]
    public class ItemDto : EntityDto<ItemDto>
    {
        /// <summary>
        /// DocumentNumber and OrderExternalNumber have no DataMember, so the data-contract
        /// serializer leaves them out and they exist only on the in-memory object.
        /// </summary>
        public string DocumentNumber { get; set; }
        public string OrderExternalNumber { get; set; }
        [DataMember] public string MaterialReference { get; set; }
        [DataMember] public string MaterialName { get; set; }
        [DataMember] public string Unit { get; set; }
        [DataMember] public decimal PlannedQuantity { get; set; }
        [DataMember] public decimal? Quantity { get; set; }
        [DataMember] public string LogisticUnitReference { get; set; }
        [DataMember] public string LotNumber { get; set; }
        [DataMember] public DateTime? LotTime { get; set; }
    }
}
