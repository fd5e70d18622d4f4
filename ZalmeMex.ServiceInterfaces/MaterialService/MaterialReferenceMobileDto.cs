/*
 * A flattened material reference for mobile clients. The type travels as a plain string rather
 * than a ReferenceTypeDto, the material as a MaterialMobileDto, and Quantity is an int rather than
 * a decimal.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialReferenceMobileDto
    {
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Quantity { get; set; }

        [DataMember]
        public MaterialMobileDto Material { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }
    }
}
