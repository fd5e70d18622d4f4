/*
 * Generic wrapper holding a single list of items of type T, marked as a report collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.Common.Reports
{
    [DataContract]
    public class LabelListDto<T>
    {
        [ReportCollectionAttribute]
        [DataMember]
        public IList<T> Labels { get; set; }
    }
}
