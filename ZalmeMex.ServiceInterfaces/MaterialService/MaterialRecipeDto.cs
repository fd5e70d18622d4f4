/*
 * Serializable ordered entity linking a product material to one raw material, with a quantity, a
 * summary quantity and a version string.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialRecipeDto : OrderedEntityDto<MaterialRecipeDto>
    {
        [DataMember]
        public MaterialDto Product { get; set; }
        [DataMember]
        public MaterialDto RawMaterial { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal SummaryQuantity { get; set; }
        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// These three prices lack DataMember, so DataContract serialization does not transfer
        /// them.
        /// </summary>
        public decimal? DeliveryLastPrice { get; set; }
        public decimal? DeliveryArithmeticPrice { get; set; }
        public decimal? DeliveryWeighedPrice { get; set; }
    }
}
