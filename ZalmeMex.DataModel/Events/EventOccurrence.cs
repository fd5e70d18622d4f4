/*
 * Entity for one logged event. It records when it happened, its type and transaction type, the
 * state before and after, the user, supplier or recipient involved, a document number and its
 * source.
 */
using System;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Events
{
    public class EventOccurrence
    {
        public virtual long Id { get; set; }

        public virtual DateTime DateTime { get; set; }

        /// <summary>
        /// Event and EventTransaction are nullable ints kept beside the EventType and
        /// EventTransactionType enums; nothing here ties the number to the enum.
        /// </summary>
        public virtual int? Event { get; set; }

        public virtual EventType EventType { get; set; }

        public virtual int? EventTransaction { get; set; }

        public virtual EventTransactionType EventTransactionType { get; set; }

        /// <summary>
        /// Quantity, material, place and status each come as a Before/After pair, and either side
        /// may be null.
        /// </summary>
        public virtual decimal? QuantityBefore { get; set; }

        public virtual decimal? QuantityAfter { get; set; }

        public virtual Material MaterialBefore { get; set; }

        public virtual Material MaterialAfter { get; set; }

        public virtual Place PlaceBefore { get; set; }

        public virtual Place PlaceAfter { get; set; }

        public virtual string LogisticUnitReference { get; set; }

        public virtual User LoggedUser { get; set; }

        public virtual Supplier Supplier { get; set; }

        public virtual Recipient Recipient { get; set; }

        /// <summary>
        /// A plain string, unlike the DocumentNumber entity on DeliveryDocument.
        /// </summary>
        public virtual string DocumentNumber { get; set; }

        public virtual string Details { get; set; }

        public virtual EventSource EventSource { get; set; }

        public virtual string StatusBefore { get; set; }

        public virtual string StatusAfter { get; set; }

        /// <summary>
        /// Not mapped: the unit price passed by the event recorder, copied to the DTO only.
        /// </summary>
        public virtual decimal? NetUnitPrice { get; set; }
    }
}
