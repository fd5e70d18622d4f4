/*
 * Links a material, held as Package, to a courier type, and keeps courier-specific settings as a
 * raw JSON string.
 */
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierPackageMappingDto : ZalmeMex.Common.EntityDto<CourierPackageMappingDto>
    {
        [DataMember]
        public MaterialDto Package { get; set; }

        [DataMember]
        public CourierTypeEnum CourierType { get; set; }

        [DataMember]
        public string CustomSettingJson { get; set; }
    }
}
