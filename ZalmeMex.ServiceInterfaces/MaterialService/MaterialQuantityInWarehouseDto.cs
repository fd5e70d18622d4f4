/*
 * Serializable entity that reports the stock of one material: identifying text, per-key decimal
 * quantities in Values, a total Quantity, and an external quantity with LastSynchronized and
 * QuantityWhileSynchronized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialQuantityInWarehouseDto : EntityDto<MaterialQuantityInWarehouseDto>
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string ExternalReference { get; set; }
        [DataMember]
        public string Ean { get; set; }
        /// <summary>
        /// Keyed by string like LogisticUnitsInTimeDto.Values, but it holds decimal quantities
        /// instead of integers.
        /// </summary>
        [DataMember]
        public Dictionary<string, decimal> Values { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal ExternalQuantity { get; set; }
        [DataMember]
        public DateTime? LastSynchronized { get; set; }
        [DataMember]
        public decimal? QuantityWhileSynchronized { get; set; }
        [DataMember]
        public string OwnerReference { get; set; }
    }
}
