/*
 * Stock row for one logistic unit in a warehouse. It holds quantity and unit price, weights, block
 * flags, the material, location references down to sector, place and nested place, and the
 * package, lot, owner and feature.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
	[Serializable]
    public class WarehouseStockDto : EntityDto<WarehouseStockDto>
    {
        #region PublicProperties

        [DataMember]
		public string LogisticUnitReference { get; set; }

		[DataMember]
		public decimal? Quantity { get; set; }

		[DataMember]
		public decimal? SingleUnitPrice { get; set; }

		/// <summary>
		/// Value is computed on each read, not stored, and has no DataMember, so it is not
		/// serialized. Lifted nullable multiplication makes it null when either operand is null;
		/// for example, price 2.50 and quantity 4 give 10.00.
		/// </summary>
		public decimal? Value => SingleUnitPrice * Quantity;

		[DataMember]
		public decimal? Weight { get; set; }

		[DataMember]
		public decimal? WeightTara { get; set; }

		[DataMember]
		public decimal? WeightBrutto { get; set; }

		[DataMember]
		public decimal? Lenght { get; set; }

		[DataMember]
		public bool LogisticUnitBlocked { get; set; }

		[DataMember]
		public bool ShippingBlocked { get; set; }

		[DataMember]
		public MaterialDto Material { get; set; }

		[DataMember]
		public string WarehouseReference { get; set; }

		[DataMember]
		public string SectorReference { get; set; }

		[DataMember]
		public string PlaceReference { get; set; }

		[DataMember]
		public int NestedPlace { get; set; }

		[DataMember]
		public MaterialDto Package { get; set; }

		[DataMember]
		public LotDto Lot { get; set; }

		[DataMember]
		public SupplierDto Owner { get; set; }

		[DataMember]
		public LogisticUnitFeatureDto Feature { get; set; }
		#endregion PublicProperties
	}
}
