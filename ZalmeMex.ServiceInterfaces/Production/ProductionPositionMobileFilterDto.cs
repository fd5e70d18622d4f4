/*
 * Filter for mobile position lists: free text, an optional requesting user id (null when unset)
 * and a machine id list that starts empty rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionPositionMobileFilterDto : FilterDto<ProductionPositionMobileFilterDto>
    {
        [DataMember]
        public string FilterLike { get; set; }

        [DataMember]
        public long? RequestingUserId { get; set; }

        [DataMember]
        public List<long> Machines { get; set; } = new List<long>();
    }
}
