/*
 * Links a material and a recipient, with a reference, name and description stored for that pair.
 * Both linked sides are full DTOs rather than ids.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialRecipientReferenceDto : ZalmeMex.Common.EntityDto<MaterialRecipientReferenceDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public RecipientDto Recipient { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
