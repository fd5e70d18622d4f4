/*
 * Carries the inputs of a request for suggested logistic units of one material. These are the
 * material id, limits by warehouse, place, feature and owner, optional dimensions, and flags for
 * expiry, reservations and search scope.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.Common.Enums.Shipping;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
	public class LogisticUnitAdviserParamsDto : ZalmeMex.Common.EntityDto<LogisticUnitAdviserParamsDto>
    {
        [DataMember]
	    public long MaterialId { get; set; }

		[DataMember]
		public ShippingOrder ShippingOrder { get; set; }

        [DataMember]
        public bool AllowExpired { get; set; }
        
		/// <summary>
		/// None of the collections in this type has an initializer, so each stays null until it is
		/// set.
		/// </summary>
		[DataMember]
		public ICollection<long> Features { get; set; }

		[DataMember]
		public ICollection<long> Warehouses { get; set; }

		[DataMember]
		public ICollection<long> Places { get; set; }

		[DataMember]
		public ICollection<long> RestrictedWarehouses { get; set; }

		[DataMember]
		public ICollection<long> Owners { get; set; }

		[DataMember]
		public decimal? Length { get; set; }

		[DataMember]
		public decimal? Width { get; set; }

		[DataMember]
		public decimal? Height { get; set; }

		/// <summary>
		/// The initializer makes reservations subtracted by default when the object is built with
		/// new. DataContractSerializer does not run initializers, so a deserialized instance whose
		/// message lacks this member reads false.
		/// </summary>
		[DataMember]
		public bool SubtractReservations { get; set; } = true;

		[DataMember]
		public long? ShippingPositionOrderId { get; set; }

		[DataMember]
		public ICollection<long> PriorityPlaces { get; set; }

		[DataMember]
		public UnitSearchScope UnitSearchScope { get; set; }

        [DataMember]
        public bool FirstCompletionPlace { get; set; }

        [DataMember]
        public string SuggestionFirstFromPlaceName { get; set; }
    }
}
