/*
 * Serializable entity that links one material to an EcommerceNumber string.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialEcommerceDto : EntityDto<MaterialEcommerceDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }
        [DataMember]
        public string EcommerceNumber { get; set; }
    }
}
