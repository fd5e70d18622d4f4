/*
 * Serializable position of an archived stock-taking document that records each measured attribute
 * twice, as a Before and an After value. The pairs cover quantity, price, place, nested place,
 * material reference, external reference and name, mix unit and the three dimensions. Status is
 * plain text, and the row has no StockTakingDocumentId, unlike StockTakingDocumentPositionDto.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ArchivalStockTakingDocumentPositionDto : OrderedEntityDto<ArchivalStockTakingDocumentPositionDto>
    {
        [DataMember]
        public DateTime? StockTakingDate { get; set; }

        [DataMember]
        public DateTime? BookingDate { get; set; }

        [DataMember]
        public string StockTakingUserName { get; set; }

        /// <summary>
        /// QuantityBefore is non-nullable while QuantityAfter is decimal?, so a row always carries
        /// a before quantity (0 when unset) but its after quantity may be null.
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
        public string MaterialBeforeExternalReference { get; set; }

        [DataMember]
        public string MaterialAfterReference { get; set; }

        [DataMember]
        public string MaterialAfterExternalReference { get; set; }

        [DataMember]
        public string MaterialBeforeName { get; set; }

        [DataMember]
        public string MaterialAfterName { get; set; }

        [DataMember]
        public string MixUnitBeforeReference { get; set; }

        /// <summary>
        /// The serialized member name follows the property name exactly as spelled here, so
        /// renaming it changes the data contract seen by clients.
        /// </summary>
        [DataMember]
        public string MixUnitlAfterReference { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// NestedPlaceBefore reads 0 when unset, whereas NestedPlaceAfter may be null.
        /// </summary>
        [DataMember]
        public int NestedPlaceBefore { get; set; }

        [DataMember]
        public int? NestedPlaceAfter { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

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
    }
}
