/*
 * Serializable entity holding a named set of integer counts, keyed by string, for one owner given
 * by OwnerReference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class LogisticUnitsInTimeDto : EntityDto<LogisticUnitsInTimeDto>
    {
        [DataMember]
        public string OwnerReference { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public Dictionary<string, int> Values { get; set; }
    }
}
