/*
 * One label entry with a reference and a name, ordered through its OrderedEntityDto base.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common.Reports
{
    [DataContract]
    public class LabelDto : OrderedEntityDto<LabelDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
