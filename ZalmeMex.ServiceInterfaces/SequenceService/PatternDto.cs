/*
 * Entity that pairs a pattern Value string with an Example string, both serialized as data
 * members.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.SequenceService
{
    [DataContract]
    public class PatternDto : EntityDto<PatternDto>
    {
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Example { get; set; }
    }
}
