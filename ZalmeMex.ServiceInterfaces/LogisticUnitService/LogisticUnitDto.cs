/*
 * Represents one logistic unit for transfer between service layers: its reference, quantities,
 * price, weights, dimensions, blocking flags, location references, and related material, lot,
 * owner, feature and mix-unit objects. Each FetchAttribute names a flag that matches a Fetch
 * property of LogisticUnitFilterDto. Value, AvailableQuantity and WastePercent carry no
 * DataMember, so DataContractSerializer does not send them. The two computed ones are worked out
 * again from the sent fields, while WastePercent reads 0 after transfer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class LogisticUnitDto : ZalmeMex.Common.EntityDto<LogisticUnitDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        /// <summary>
        /// Stock value of the unit: quantity times net unit price, null when either is unset.
        /// </summary>
        public decimal? Value => Quantity * NetUnitPrice;

        [DataMember]
        public decimal? Weight { get; set; }

		[DataMember]
	    public decimal? WeightTara { get; set; }

        [DataMember]
        public decimal? WeightBrutto { get; set; }

	    [DataMember]
	    public decimal? Lenght { get; set; }

	    [DataMember]
	    public decimal? Width { get; set; }

	    [DataMember]
	    public decimal? Height { get; set; }
        
        [DataMember]
        public bool Blocked { get; set; }

        [DataMember]
        public bool ShippingBlocked { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        [DataMember]
        public int? ExpirationTimePeriod { get; set; }

		[DataMember]
		public string UserComment { get; set; }

		[DataMember]
		public decimal? ShippingQuantity { get; set; }

        [DataMember]
        [FetchAttribute("FetchMaterialGroup")]
        public MaterialDto Material { get; set; }

		[DataMember]
		[FetchAttribute("FetchWarehouse")]
		public string WarehouseReference { get; set; }

		[DataMember]
		[FetchAttribute("FetchSector")]
		public string SectorReference { get; set; }

        [DataMember]
        [FetchAttribute("FetchPlace")]
        public string PlaceReference { get; set; }

        [DataMember]
        public int NestedPlace { get; set; }

		[DataMember]
		[FetchAttribute("FetchPackage")]
		public MaterialDto Package { get; set; }

		[DataMember]
		[FetchAttribute("FetchLot")]
		public LotDto Lot { get; set; }

        [DataMember]
        [FetchAttribute("FetchOwner")]
        public SupplierDto Owner { get; set; }

        [DataMember]
        [FetchAttribute("FetchFeature")]
        public LogisticUnitFeatureDto Feature { get; set; }

        [DataMember]
        public DateTime? Time { get; set; }

        [DataMember]
        [FetchAttribute("FetchMixUnit")]
        public MixUnitDto MixUnit { get; set; }
		
        /// <summary>
        /// This is a plain decimal, so it is 0 when unset and then takes nothing off
        /// AvailableQuantity.
        /// </summary>
        [DataMember]
        public decimal ReservationQuantity { get; set; }

        /// <summary>
        /// Returns Quantity minus ReservationQuantity, counts a null Quantity as 0 and has no lower
        /// bound. For example, Quantity 10 with reservation 3 gives 7, and a null Quantity with
        /// reservation 2 gives -2.
        /// </summary>
        public decimal AvailableQuantity
        {
            get { return Quantity.GetValueOrDefault() - ReservationQuantity; }
        }

        [DataMember]
        public IList<LogisticUnitSerialNumberDto> SerialNumbers { get; set; }

        [DataMember]
        public IList<LogisticUnitSerialNumberDto> ToIssueSerialNumbers { get; set; }

        public int WastePercent { get; set; }

        /// <summary>
        /// Returns Reference, which may be null.
        /// </summary>
        public override string ToString()
		{
			return this.Reference;
		}
    }
}
