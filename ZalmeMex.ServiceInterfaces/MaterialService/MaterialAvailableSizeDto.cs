/*
 * Serializable entity recording one length available for a material under a size type.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialAvailableSizeDto : EntityDto<MaterialAvailableSizeDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }
        [DataMember]
        public MaterialSizeType MaterialSizeType { get; set; }
        [DataMember]
        public decimal Length { get; set; }
        /// <summary>
        /// SuggestedFrom and SuggestedTo are nullable, so each bound of the suggested range can be
        /// absent on its own.
        /// </summary>
        [DataMember]
        public decimal? SuggestedFrom { get; set; }
        [DataMember]
        public decimal? SuggestedTo { get; set; }
        [DataMember]
        public decimal? Moq { get; set; }
    }
}
