/*
 * Serializable position of a stock-taking document that pairs Before and After values for
 * quantity, price, place, nested place, material reference, name and EAN, mix unit and the three
 * dimensions. It also records who took stock and when, the booking date, lot date, unit, comment,
 * enum status, a Selected flag and the nullable id of its document.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class StockTakingDocumentPositionDto : OrderedEntityDto<StockTakingDocumentPositionDto>
    {
        [DataMember]
        public DateTime? StockTakingDate { get; set; }

        [DataMember]
        public DateTime? BookingDate { get; set; }

        [DataMember]
        public string StockTakingUserName { get; set; }

        /// <summary>
        /// QuantityBefore and NestedPlaceBefore are non-nullable and read 0 when unset, whereas
        /// every After value here is nullable, so an After value can be absent while those two
        /// Before values always carry a number.
        /// </summary>
        [DataMember]
        public decimal QuantityBefore { get; set; }

        [DataMember]
        public decimal? QuantityAfter { get; set; }

        [DataMember]
        public decimal? PriceBefore { get; set; }

        [DataMember]
        public decimal? PriceAfter { get; set; }

        [DataMember]
        public string PlaceBeforeReference { get; set; }

        [DataMember]
        public string PlaceAfterReference { get; set; }

        [DataMember]
        public string MaterialBeforeReference { get; set; }

        [DataMember]
        public string MaterialBeforeName { get; set; }

        [DataMember]
        public string MaterialAfterReference { get; set; }

        [DataMember]
        public string MaterialAfterName { get; set; }

        [DataMember]
        public string MaterialBeforeEan { get; set; }

        [DataMember]
        public string MaterialAfterEan { get; set; }
        
        [DataMember]
        public string MixUnitBeforeReference { get; set; }

        [DataMember]
        public string MixUnitAfterReference { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        /// <summary>
        /// Status uses StockTakingElementStatus, whereas ArchivalStockTakingDocumentPositionDto
        /// keeps its status as a string.
        /// </summary>
        [DataMember]
        public StockTakingElementStatus Status { get; set; }

        /// <summary>
        /// StockTakingDocumentId is nullable, so a position can be sent without an owning document
        /// id.
        /// </summary>
        [DataMember]
        public long? StockTakingDocumentId { get; set; }

        [DataMember]
        public DateTime? LotDate { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public int NestedPlaceBefore { get; set; }

        [DataMember]
        public int? NestedPlaceAfter { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public decimal? LengthBefore { get; set; }

        [DataMember]
        public decimal? LengthAfter { get; set; }

        [DataMember]
        public decimal? WidthBefore { get; set; }

        [DataMember]
        public decimal? WidthAfter { get; set; }

        [DataMember]
        public decimal? HeightBefore { get; set; }

        [DataMember]
        public decimal? HeightAfter { get; set; }

        [DataMember]
        public bool Selected { get; set; }
    }
}
