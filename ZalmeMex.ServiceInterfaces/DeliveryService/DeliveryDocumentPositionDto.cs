/*
 * A data contract for one delivery document position, holding quantities, prices, dimensions and
 * status as plain values and related entities as nested DTOs. Each property marked with Fetch
 * carries the name of a fetch flag that belongs with that DTO. LogisticUnits and Items carry no
 * Fetch attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentPositionDto : OrderedEntityDto<DeliveryDocumentPositionDto>
    {
        /// <summary>
        /// The quantities, prices and measures are nullable decimals, so a value that was never set
        /// is null and stays distinct from a real zero.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }
        [DataMember]
        public decimal? PlannedQuantity { get; set; }
        [DataMember]
        public decimal? PlannedWeight { get; set; }
        [Fetch("FetchSuggestedPlace")]
        [DataMember]
        public PlaceDto SuggestedPlace { get; set; }
        [Fetch("FetchMaterial")]
        [DataMember]
        public MaterialDto Material { get; set; }
        [DataMember]
        public String UserComment { get; set; }
        [Fetch("FetchMeasurementUnit")]
        [DataMember]
        public MeasurementUnitDto Unit { get; set; }
        [Fetch("FetchTaxRate")]
        [DataMember]
        public TaxRateDto TaxRate { get; set; }
        /// <summary>
        /// This collection is virtual and has no Fetch attribute. It has no initializer, so it is
        /// null until something assigns it.
        /// </summary>
        [DataMember]
        public virtual ICollection<LogisticUnitDto> LogisticUnits { get; set; }
        [DataMember]
        public virtual DeliveryDocumentPositionStatus Status { get; set; }
        [DataMember]
        public virtual PositionOrigin Orgin { get; set; }
        [Fetch("FetchLot")]
        [DataMember]
        public LotDto Lot { get; set; }
        /// <summary>
        /// This points back to a DeliveryDocumentDto, and its Fetch attribute ties it to the
        /// FetchDocument flag name.
        /// </summary>
        [Fetch("FetchDocument")]
        [DataMember]
        public DeliveryDocumentDto DeliveryDocument { get; set; }
        [DataMember]
        public decimal? Length { get; set; }
        [DataMember]
        public decimal? Width { get; set; }
        [DataMember]
        public decimal? Height { get; set; }
        /// <summary>
        /// This collection carries ReportCollection instead of Fetch. It has no initializer, so it
        /// is null until assigned.
        /// </summary>
        [ReportCollection]
        [DataMember]
        public ICollection<DeliveryPositionItemDto> Items { get; set; }
        [DataMember]
        public string Remarks { get; set; }
        [DataMember]
        public decimal? Weight { get; set; }
        [DataMember]
        public decimal? NetUnitPriceInCurrency { get; set; }
        [DataMember]
        public decimal? UnrealisedQuantityInAdmissions { get; set; }
        [DataMember]
        public decimal? QuantityRealised { get; set; }
        [DataMember]
        public decimal? QuantityToBeRealised { get; set; }
        /// <summary>
        /// Page is a plain int, so it reads zero when it is not set.
        /// </summary>
        [DataMember]
        public int Page { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string SupplierReference { get; set; }
        [DataMember]
        public decimal? Difference { get; set; }
        [DataMember]
        public decimal? PlannedNetValue { get; set; }
    }
}
