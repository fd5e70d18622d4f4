/*
 * A region filter that says whether removed regions are included.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class RegionFilterDto : FilterDto<RegionFilterDto>
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }
    }
}
