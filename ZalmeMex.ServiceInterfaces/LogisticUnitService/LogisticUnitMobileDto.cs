/*
 * Flattened logistic unit view for the mobile contract. Instead of nested entities, it carries
 * string references for the mix unit, place, warehouse, owner, package and feature, plus the
 * material's id, reference and name. It does not derive from EntityDto and declares its own long
 * Id. Lot details come nested as LotMobileDto, and SuggestedPlaces is a plain string array.
 * Weight, tare and the block and danger flags are virtual properties.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class LogisticUnitMobileDto
    {
        #region PublicProperties

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string MixUnitReference { get; set; }

        /// <summary>
        /// Quantity and ShippingQuantity are independent decimals, and nothing in this class
        /// relates one to the other.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }

        [DataMember]
        public string WarehouseReference { get; set; }

        [DataMember]
        public long MaterialId { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string[] SuggestedPlaces { get; set; }

        [DataMember]
        public string OwnerReference { get; set; }

        [DataMember]
        public string PackageReference { get; set; }

        [DataMember]
        public virtual decimal? Weight { get; set; }

        [DataMember]
        public virtual decimal? WeightTara { get; set; }

        [DataMember]
        public virtual bool IsDangerous { get; set; }

        [DataMember]
        public virtual bool Blocked { get; set; }

        [DataMember]
        public virtual bool ShippingBlocked { get; set; }

        [DataMember]
        public int NestedPlace { get; set; }

        [DataMember]
        public bool IsExpired { get; set; }

        [DataMember]
        public string FeatureReference { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public LotMobileDto Lot { get; set; }

        /// <summary>
        /// The dimensions are nullable, so an unmeasured unit can leave them unset instead of
        /// reporting zero.
        /// </summary>
        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public decimal? Width { get; set; }

        [DataMember]
        public decimal? Height { get; set; }
        
        [DataMember]
        public decimal ShippingQuantity { get; set; }

        #endregion PublicProperties
    }
}
