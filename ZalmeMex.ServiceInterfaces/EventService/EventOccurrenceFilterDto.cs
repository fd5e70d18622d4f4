/*
 * Query filter for event occurrences, built on FilterDto. Each criterion is an IncludeAll flag
 * that defaults to true, next to an initially empty list of accepted values. Six Fetch flags, all
 * true by default, correspond one to one with the Fetch attributes on EventOccurrenceDto. FetchAll
 * is overridden here as a write-only shortcut that sets all six flags at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class EventOccurrenceFilterDto : FilterDto<EventOccurrenceFilterDto>
    {
        /// <summary>
        /// Order matters: writing FetchAll = false and then FetchSupplier = true gives a filter
        /// that fetches only the supplier, but a later FetchAll write overwrites every individual
        /// flag again.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchMaterialBefore = value;
                FetchMaterialAfter = value;
                FetchPlaceBefore = value;
                FetchPlaceAfter = value;
                FetchSupplier = value;
                FetchRecipient = value;
            }
        }
        [DataMember]
        public bool IncludeAllEventTypes { get; set; } = true;
        [DataMember]
        public List<EventType> EventTypes { get; set; } = new List<EventType>();
        [DataMember]
        public bool IncludeAllEventSources { get; set; } = true;
        [DataMember]
        public List<EventSource> EventSources { get; set; } = new List<EventSource>();
        [DataMember]
        public bool IncludeAllDocumentNumbers { get; set; } = true;
        [DataMember]
        public List<string> DocumentNumbers { get; set; } = new List<string>();
        [DataMember]
        public bool IncludeAllStatsesAfter { get; set; } = true;
        [DataMember]
        public List<string> StatsesAfter { get; set; } = new List<string>();
        [DataMember]
        public bool IncludeAllEventTransactionTypes { get; set; } = true;
        [DataMember]
        public List<EventTransactionType> EventTransactionTypes { get; set; } = new List<EventTransactionType>();
        [DataMember]
        public bool IncludeAllUsers { get; set; } = true;
        /// <summary>
        /// Users are given as long values, unlike the string UserLogin carried on each occurrence.
        /// </summary>
        [DataMember]
        public List<long> Users { get; set; } = new List<long>();
        /// <summary>
        /// Initialized to an instance rather than null, so a freshly constructed filter always has
        /// a DateFilter to read.
        /// </summary>
        [DataMember]
        public DateFilterDto DateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool FetchMaterialBefore { get; set; } = true;

        [DataMember]
        public bool FetchMaterialAfter { get; set; } = true;

        [DataMember]
        public bool FetchPlaceBefore { get; set; } = true;

        [DataMember]
        public bool FetchPlaceAfter { get; set; } = true;

        [DataMember]
        public bool FetchSupplier { get; set; } = true;

        [DataMember]
        public bool FetchRecipient { get; set; } = true;
    }
}
