/*
 * Per-material warehouse movement summary. It holds a starting quantity, internal and external
 * income and outcome, external corrections up and down, income and outcome totals, and a final
 * quantity. Each flow is given as a quantity and a value. The class is marked both DataContract
 * and Serializable, so it works with the data-contract serializer and with serializers that rely
 * on the Serializable attribute.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
	[Serializable]
	public class WarehouseMovementDto
	{
		#region PublicProperties

		[DataMember]
		public MaterialDto Material { get; set; }

		[DataMember]
		public decimal InitialQuantity { get; set; }

		/// <summary>
		/// The internal quantity members are named InterialIncomeQuantity and
		/// InterialOutcomeQuantity. Because DataMember sets no Name, these property names are the
		/// serialized names, so renaming them changes the contract.
		/// </summary>
		[DataMember]
		public decimal InterialIncomeQuantity { get; set; }

		[DataMember]
		public decimal InternalIncomeValue { get; set; }

		[DataMember]
		public decimal ExternalIncomeQuantity { get; set; }

		[DataMember]
		public decimal ExternalIncomeValue { get; set; }

		[DataMember]
		public decimal ExternalIncomeCorrectionPlusQuantity { get; set; }

		[DataMember]
		public decimal ExternalIncomeCorrectionPlusValue { get; set; }

		[DataMember]
		public decimal ExternalIncomeCorrectionMinusQuantity { get; set; }

		[DataMember]
		public decimal ExternalIncomeCorrectionMinusValue { get; set; }

		/// <summary>
		/// IncomeQuantity and IncomeValue are stored, not derived from the members above, so
		/// whoever fills the object keeps them consistent; the same holds for the outcome totals.
		/// </summary>
		[DataMember]
		public decimal IncomeQuantity { get; set; }

		[DataMember]
		public decimal IncomeValue { get; set; }

		[DataMember]
		public decimal InterialOutcomeQuantity { get; set; }

		[DataMember]
		public decimal InternalOutcomeValue { get; set; }

		[DataMember]
		public decimal ExternalOutcomeQuantity { get; set; }

		[DataMember]
		public decimal ExternalOutcomeValue { get; set; }

		[DataMember]
		public decimal ExternalOutcomeCorrectionPlusQuantity { get; set; }

		[DataMember]
		public decimal ExternalOutcomeCorrectionPlusValue { get; set; }

		[DataMember]
		public decimal ExternalOutcomeCorrectionMinusQuantity { get; set; }

		[DataMember]
		public decimal ExternalOutcomeCorrectionMinusValue { get; set; }

		[DataMember]
		public decimal OutcomeQuantity { get; set; }

		[DataMember]
		public decimal OutcomeValue { get; set; }

		/// <summary>
		/// FinalQuantity has no value partner, and neither does InitialQuantity, unlike every
		/// income and outcome flow.
		/// </summary>
		[DataMember]
		public decimal FinalQuantity { get; set; }

		#endregion PublicProperties
	}
}
