/*
 * A region with a reference, name, two descriptions and a removed flag.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class RegionDto : EntityDto<RegionDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Description2 { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        /// <summary>
        /// Formats as "Name [Reference]": Name "North" with Reference "N1" gives "North [N1]". When
        /// both are null the result is " []".
        /// </summary>
        public override string ToString()
        {
            return $"{Name} [{Reference}]";
        }
    }
}
