/*
 * Records one logged event occurrence: when it happened, the user login, its type, transaction
 * type and source, and the before and after state it touched, including quantity, material, place,
 * status and lot details. The related material, place, supplier and recipient members each carry a
 * Fetch attribute whose string matches a boolean flag of the same name on
 * EventOccurrenceFilterDto. This pairs each member with a flag a caller can switch off. Nullable
 * quantities, price and lot expiry let an occurrence leave any of these values unset.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class EventOccurrenceDto : EntityDto<EventOccurrenceDto>
    {
        [DataMember]
        public virtual DateTime DateTime { get; set; }

        [DataMember]
        public string UserLogin { get; set; }

        [DataMember]
        public virtual EventTransactionType EventTransactionType { get; set; }

        [DataMember]
        public virtual EventType EventType { get; set; }

        [DataMember]
        public EventSource EventSource { get; set; }

        [DataMember]
        public decimal? QuantityBefore { get; set; }

        [DataMember]
        public decimal? QuantityAfter { get; set; }

        /// <summary>
        /// Each Fetch string below must stay identical to its flag name on
        /// EventOccurrenceFilterDto, so renaming either side alone breaks the pairing.
        /// </summary>
        [Fetch("FetchMaterialBefore")]
        [DataMember]
        public MaterialDto MaterialBefore { get; set; }

        [Fetch("FetchMaterialAfter")]
        [DataMember]
        public MaterialDto MaterialAfter { get; set; }

        /// <summary>
        /// Places are carried as reference strings rather than place objects, yet they are still
        /// tied to fetch flags like the material members.
        /// </summary>
        [Fetch("FetchPlaceBefore")]
        [DataMember]
        public string PlaceBeforeReference { get; set; }

        [Fetch("FetchPlaceAfter")]
        [DataMember]
        public string PlaceAfterReference { get; set; }

        [Fetch("FetchSupplier")]
        [DataMember]
        public SupplierDto Supplier { get; set; }

        [Fetch("FetchRecipient")]
        [DataMember]
        public RecipientDto Recipient { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public string StatusBefore { get; set; }

        [DataMember]
        public string StatusAfter { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public string LotDescription { get; set; }

        [DataMember]
        public DateTime? LotExpirationTime { get; set; }
    }
}
