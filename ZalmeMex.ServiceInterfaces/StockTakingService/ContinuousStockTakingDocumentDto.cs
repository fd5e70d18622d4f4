/*
 * Serializable header of a continuous stock-taking document with a number, dates, an enum Status,
 * a comment, a DocumentNumberDto and item counters; every property is virtual.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ContinuousStockTakingDocumentDto: EntityDto<ContinuousStockTakingDocumentDto>
    {
        [DataMember]
        public virtual string Number { get; set; }

        [DataMember]
        public virtual DateTime OpeningDate { get; set; }

        [DataMember]
        public virtual DateTime? ClosingDate { get; set; }

        /// <summary>
        /// TotalItems and ProcessedItems are independent integers, and nothing here keeps
        /// ProcessedItems at or below TotalItems.
        /// </summary>
        [DataMember]
        public virtual int TotalItems { get; set; }

        [DataMember]
        public virtual int ProcessedItems { get; set; }

        [DataMember]
        public virtual StockTakingElementStatus Status { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        [DataMember]
        public virtual DocumentNumberDto DocumentNumber { get; set; }
    }
}
