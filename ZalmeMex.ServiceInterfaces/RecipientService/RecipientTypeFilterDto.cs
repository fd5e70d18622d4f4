/*
 * Filter for recipient types whose only option declared here is IncludeRemoved, which defaults to
 * false.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class RecipientTypeFilterDto : FilterDto<RecipientTypeFilterDto>
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }
    }
}
