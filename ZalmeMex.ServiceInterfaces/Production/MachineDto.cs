/*
 * Describes a machine as a data contract entity with a reference, a name, a default flag, a place
 * and a removal flag.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class MachineDto : EntityDto<MachineDto>
    {
        [DataMember]
        public string Reference { set; get; }

        [DataMember]
        public string Name { set; get; }

        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// The attribute names FetchPlace, the flag of the same name on MachineFilterDto.
        /// </summary>
        [DataMember, FetchAttribute("FetchPlace")]
        public PlaceDto Place { set; get; }

        [DataMember]
        public bool Removed { set; get; }

        /// <summary>
        /// Formats the reference, then the name in parentheses, e.g. "M1 (Press)"; a null part
        /// concatenates as empty, giving "M1 ()".
        /// </summary>
        public override string ToString()
        {
            return Reference + " (" + Name + ")";
        }
    }
}
