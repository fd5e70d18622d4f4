/*
 * Serializable entity describing a material feature by reference, name and description;
 * MaterialDto links to it through Feature.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialFeatureDto : EntityDto<MaterialFeatureDto>
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
