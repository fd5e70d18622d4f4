/*
 * Filter for CRM entries: fetch flags for the related creator and recipient, include-all switches
 * with id lists, and a creation date filter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.CrmService
{
    [DataContract]
    public class CrmEntryFilterDto : FilterDto<CrmEntryFilterDto>
    {
        [DataMember]
        public bool FetchCreator { get; set; }

        [DataMember]
        public bool FetchRecipient { get; set; }

        /// <summary>
        /// Setter-only override: assigning FetchAll sets both fetch flags to the same value, so
        /// true loads both related objects.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchCreator = value;
                FetchRecipient = value;
            }
        }

        /// <summary>
        /// Defaults to true, with an empty id list beside it; the recipient pair below follows the
        /// same pattern.
        /// </summary>
        [DataMember]
        public bool IncludeAllCreators { get; set; } = true;

        [DataMember]
        public List<long> IdCreators { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllRecipients { get; set; } = true;

        [DataMember]
        public List<long> IdRecipients { get; set; } = new List<long>();

        /// <summary>
        /// Initialized so callers can set its bounds directly without creating it first.
        /// </summary>
        [DataMember]
        public DateFilterDto CreationDateFilter { get; set; } = new DateFilterDto();
    }
}
