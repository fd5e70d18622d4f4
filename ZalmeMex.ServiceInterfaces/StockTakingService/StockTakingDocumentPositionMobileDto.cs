/*
 * Compact serializable position for mobile clients that declares its own Id rather than deriving
 * from an entity base. It keeps the Before and After pairs for quantity, place, nested place,
 * material reference and name, and the three dimensions, plus a logistic unit reference, a
 * comment, an enum status and a Color string. It omits the prices, dates, mix units, EANs and user
 * name found on StockTakingDocumentPositionDto.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.StockTaking;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class StockTakingDocumentPositionMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        /// <summary>
        /// QuantityBefore and NestedPlaceBefore read 0 when unset, while their After counterparts
        /// may be null.
        /// </summary>
        [DataMember]
        public decimal QuantityBefore { get; set; }

        [DataMember]
        public decimal? QuantityAfter { get; set; }

        [DataMember]
        public string PlaceBeforeReference { get; set; }

        [DataMember]
        public string PlaceAfterReference { get; set; }

        [DataMember]
        public int NestedPlaceBefore { get; set; }

        [DataMember]
        public int? NestedPlaceAfter { get; set; }

        [DataMember]
        public string MaterialBeforeReference { get; set; }

        [DataMember]
        public string MaterialAfterReference { get; set; }

        [DataMember]
        public string MaterialBeforeName { get; set; }

        [DataMember]
        public string MaterialAfterName { get; set; }

        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// Status is the StockTakingElementStatus enum here, while the owning
        /// StockTakingDocumentMobileDto holds its status as a string.
        /// </summary>
        [DataMember]
        public StockTakingElementStatus Status { get; set; }

        [DataMember]
        public string Color { get; set; }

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
