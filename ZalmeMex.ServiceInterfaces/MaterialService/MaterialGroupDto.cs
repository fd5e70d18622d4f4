/*
 * Serializable entity for a material group, with reference, name, description, a Selected flag and
 * a linked DocumentNumberDto named ProductionDefinition.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.SequenceService;
using System.ComponentModel.DataAnnotations;
using ZalmeMex.ServiceInterfaces.Attributes;
using System.ComponentModel;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialGroupDto : EntityDto<MaterialGroupDto>
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool Selected { get; set; }
        [DataMember]
        public DocumentNumberDto ProductionDefinition { get; set; }

        /// <summary>
        /// Uses the same format as MaterialDto.ToString; for example, "G1" and "Tools" give "G1 -
        /// Tools", and a null Name leaves a trailing "G1 - ".
        /// </summary>
        public override string ToString()
        {
            return $"{Reference} - {Name}";
        }
    }
}
