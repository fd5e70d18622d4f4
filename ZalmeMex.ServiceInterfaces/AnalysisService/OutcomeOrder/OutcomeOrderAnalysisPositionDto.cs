/*
 * Result rows of the outcome order analysis. Each position carries material identity, demand and
 * stock figures and the quantities to order and to move, plus optional stock limits and MOQ. A
 * QuantityInWarehouse collection breaks the stock down by warehouse reference. Both types are
 * DataContracts, so the wire names come from the property names.
 */
using ZalmeMex.Common;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder
{
    /// <summary>
    /// One material row of the outcome order analysis.
    /// </summary>
    [DataContract]
    public class OutcomeOrderAnalysisPositionDto : EntityDto<OutcomeOrderAnalysisPositionDto>
	{
		[DataMember]
		public string MaterialReference { get; set; }

		[DataMember]
		public string MaterialExternalReference { get; set; }

		[DataMember]
		public string MaterialName { get; set; }

		[DataMember]
		public string SupplierReference { get; set; }

		[DataMember]
		public string GroupReference { get; set; }

		[DataMember]
		public string MeasurementUnit { get; set; }

		/// <summary>
		/// The wire name is taken from the property name, so this spelling must match the clients.
		/// </summary>
		[DataMember]
		public decimal? Lenght { get; set; }

		/// <summary>
		/// Demand is given both brutto and netto alongside warehouse and order quantities, all as
		/// non-nullable decimals that default to 0.
		/// </summary>
		[DataMember]
		public decimal DemandBrutto { get; set; }

		[DataMember]
		public decimal QuantityInWarehouse { get; set; }

        [DataMember]
        public decimal QuantityInOrders { get; set; }

        [DataMember]
		public decimal DemandNetto { get; set; }

		[DataMember]
		public decimal FactorRate { get; set; }

		[DataMember]
		public decimal QuantityToOrder { get; set; }

		[DataMember]
		public decimal QuantityToMove { get; set; }

		/// <summary>
		/// Stock limits, MOQ and the referential quantity are nullable, so a material with no limit
		/// set sends null rather than 0.
		/// </summary>
		[DataMember]
		public decimal? MinimalStock { get; set; }

		[DataMember]
		public decimal? MaximalStock { get; set; }

		[DataMember]
		public decimal? InformationStock { get; set; }

		[DataMember]
		public decimal? Moq { get; set; }

		[DataMember]
		public decimal? ReferencialQuantity { get; set; }

		/// <summary>
		/// Inside this class, QuantityInWarehouse also names a decimal property. The generic
		/// argument still binds to the class below because type-name lookup considers only types.
		/// </summary>
		[DataMember]
		public ICollection<QuantityInWarehouse> QuantityInWarehouses { get; set; }
    }

    /// <summary>
    /// Plain per-warehouse pair; it does not derive from EntityDto.
    /// </summary>
    [DataContract]
    public class QuantityInWarehouse
    {
        [DataMember]
        public string WarehouseReference { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }
    }
}
