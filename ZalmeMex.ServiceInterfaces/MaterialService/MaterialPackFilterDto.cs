/*
 * Query criteria for material packs, with two fetch flags and two include-all pairs for material
 * ids and references; each include-all flag defaults to true, and each list starts empty.
 */
using ZalmeMex.ServiceInterfaces.Common;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZalmeMex.ServiceInterfaces.Attributes;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialPackFilterDto : FilterDto<MaterialPackFilterDto>
    {
        /// <summary>
        /// Sets only FetchMaterial; FetchMeasureConverter keeps its value and has to be set
        /// separately.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchMaterial = value;
            }
        }

        [DataMember]
        public bool FetchMaterial { get; set; }
        [DataMember]
        public bool FetchMeasureConverter { get; set; }

        [DataMember]
        public bool IncludeAllMaterialId { get; set; } = true;
        [DataMember]
        public List<long> MaterialIdList { get; set; } = new List<long>();
        [DataMember]
        public bool IncludeAllReference { get; set; } = true;
        [DataMember]
        public List<string> ReferenceList { get; set; } = new List<string>();
    }
}
