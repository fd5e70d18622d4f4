/*
 * Filter for recipient statuses whose only option declared here is IncludeRemoved, which defaults
 * to false.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class RecipientStatusFilterDto : FilterDto<RecipientStatusFilterDto>
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }
    }
}
