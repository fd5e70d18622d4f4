/*
 * Data contract for one right in a tree: each right links up to its Parent and down to its
 * Children, with a Level and a RightEnum value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.RightSystem;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class RightDto : EntityDto<RightDto>
    {
        [DataMember]
        public long Level { get; set; }

        [DataMember]
        public RightEnum DetailedRight { get; set; }

        [DataMember]
        public RightDto Parent { get; set; }

        [DataMember]
        public ICollection<RightDto> Children { get; set; }
    }
}
