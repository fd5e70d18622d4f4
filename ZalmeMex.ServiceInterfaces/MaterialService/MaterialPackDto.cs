/*
 * Serializable entity for a pack of a material: a reference, a name and a quantity, the owning
 * MaterialDto, a measurement unit held as MeasureConverter, and an IsDefault flag.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using System.ComponentModel.DataAnnotations;
using ZalmeMex.ServiceInterfaces.Attributes;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialPackDto : EntityDto<MaterialPackDto>
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public MaterialDto Material { get; set; }
        [DataMember]
        public MeasurementUnitDto MeasureConverter { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }
    }
}
