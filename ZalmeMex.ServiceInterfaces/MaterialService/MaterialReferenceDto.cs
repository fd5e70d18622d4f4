/*
 * Holds one reference of a material under a ReferenceTypeDto, with reference, name, description
 * and AdditionalInfo text. The supplier and recipient variants carry a partner object instead of a
 * type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialReferenceDto : ZalmeMex.Common.EntityDto<MaterialReferenceDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public ReferenceTypeDto ReferenceType { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

    }
}
