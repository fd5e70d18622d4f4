/*
 * Links a material and a supplier, with a reference, name and description stored for that pair.
 * Both sides are full DTOs, in the same shape as MaterialRecipientReferenceDto with a supplier in
 * place of the recipient.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialSupplierReferenceDto : ZalmeMex.Common.EntityDto<MaterialSupplierReferenceDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public SupplierDto Supplier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

    }
}
