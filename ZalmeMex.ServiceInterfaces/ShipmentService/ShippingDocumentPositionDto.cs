/*
 * Describes one line of a shipping document as a data contract: quantities, prices, dimensions and
 * status, plus related material, unit, tax rate and parent document. The Fetch attributes name
 * flags declared on ShippingDocumentPositionFilterDto, which ties each related object to the
 * filter option with that name.
 */
namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    #region

    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZalmeMex.Common.Attributes;
    using ZalmeMex.Common.Enums.Shipping;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.LogisticUnitService;
    using ZalmeMex.ServiceInterfaces.MaterialService;

    #endregion
    [DataContract]
    public class ShippingDocumentPositionDto : OrderedEntityDto<ShippingDocumentPositionDto>
    {
        #region Public Properties

        /// <summary>
        /// Quantity, NetUnitPrice and PlannedQuantity are nullable and can be absent, whereas
        /// DiscountPercent, NetUnitPriceBeforeDiscount and ShippedUnitsValue are plain decimals
        /// that default to zero.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        [DataMember]
        public decimal NetUnitPriceBeforeDiscount { get; set; }

        [DataMember]
        public decimal ShippedUnitsValue { get; set; }

        [DataMember]
        public decimal? PlannedQuantity { get; set; }

        [Fetch("FetchMaterial")]
        [DataMember]
        public MaterialDto Material { get; set; }

        /// <summary>
        /// LogisticUnits and Items have no initializer, so they are null until something sets them.
        /// </summary>
        [DataMember]
        public ICollection<LogisticUnitDto> LogisticUnits { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public decimal? NetUnitPriceInCurrency { get; set; }
     
        [Fetch("FetchMeasurementUnit")]
        [DataMember]
        public MeasurementUnitDto Unit { get; set; }

        [Fetch("FetchTaxRate")]
        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public ShippingDocumentPositionStatus Status { get; set; }

        [DataMember]
        public decimal? GoodsOnStock { get; set; }

        [DataMember]
        public int? ExternalId { get; set; }

        /// <summary>
        /// Back-reference to the parent document, tied by its attribute to the FetchDocument flag
        /// of the position filter.
        /// </summary>
        [Fetch("FetchDocument")]
        [DataMember]
        public ShippingDocumentDto ShippingDocument { get; set; }

        [DataMember]
        public ICollection<ShippingPositionItemDto> Items { get; set; }

        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public decimal? Width { get; set; }

        [DataMember]
        public decimal? Height { get; set; }

        [DataMember]
        public string ExternalShippingDocumentNumber { get; set; }

        [DataMember]
        public string ExternalEcommerceNumber { get; set; }

        /// <summary>
        /// Refers to another position of this same type, so positions can nest inside one another.
        /// </summary>
        [DataMember]
        public ShippingDocumentPositionDto OrderPosition { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public decimal? ExternalNetValue { get; set; }

        /// <summary>
        /// Here the lot numbers are a single string, unlike the string list in
        /// ShippingDocumentPerLotNumberDto.
        /// </summary>
        [DataMember]
        public string LotNumbers { get; set; }

        public ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto SuggestedPlaces { get; set; }

        #endregion
    }
}
