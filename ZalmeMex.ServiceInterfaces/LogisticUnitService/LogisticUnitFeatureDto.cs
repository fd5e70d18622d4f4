/*
 * Describes a feature that can be attached to logistic units, with settings for automatic
 * assignment: an on/off flag, a priority, an expiration range given as two ints, and two
 * quantity-multiplication options.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
	public class LogisticUnitFeatureDto : ZalmeMex.Common.EntityDto<LogisticUnitFeatureDto>
    {
		[DataMember]
		public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

		[DataMember]
		public bool AutoAssignToUnits { get; set; }

		[DataMember]
		public int AutoAssignPriority { get; set; }

		[DataMember]
		public int AutoAssignExpirationFrom { get; set; }

		[DataMember]
		public int AutoAssignExpirationTo { get; set; }

		[DataMember]
		public bool AutoAssignPackageQuantityMultiplication { get; set; }

		[DataMember]
		public bool AutoAssignPaletteQuantityMultiplication { get; set; }

		/// <summary>
		/// This is nullable, unlike the other numeric settings, so a missing multiplier stays
		/// distinct from zero.
		/// </summary>
		[DataMember]
		public decimal? UnitCountMultiplier { get; set; }

		public override string ToString()
		{
			return this.Reference;
		}
	}
}
