/*
 * Serializable flat view of a material that does not derive from EntityDto. It carries its own Id
 * and replaces nested objects with plain names such as UnitName, GroupName and SupplierName.
 * Related data arrives as arrays of logistic units, suggested place strings and sell entries,
 * along with an optional pack reference and quantity. ToString returns only the reference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using System.Resources;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialMobileDto
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string ExternalReference { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Ean { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public decimal? UnitWeightMultiplier { get; set; }
        [DataMember]
        public string GroupName { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public bool IsDangerous { get; set; }
        /// <summary>
        /// Not nullable, unlike MaterialDto.Weight, so a weight that is never set reads as zero
        /// here.
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }
        [DataMember]
        public string[] SugestedPlaces { get; set; }
        [DataMember]
        public LogisticUnitMobileDto[] LogisticUnits { get; set; }
        [DataMember]
        public decimal? MinQuantity { get; set; }
        [DataMember]
        public decimal? OptimalQuantity { get; set; }
        [DataMember]
        public bool PackageRequireReference { get; set; }
        [DataMember]
        public decimal? PackQuantity { get; set; }
        [DataMember]
        public string PackReference { get; set; }
        [DataMember]
        public MaterialSellMobileDto[] MateriallSells { get; set; }

        [DataMember]
        public MaterialSizeStrategy LengthStrategy { get; set; }
        [DataMember]
        public MaterialSizeStrategy WidthStrategy { get; set; }
        [DataMember]
        public MaterialSizeStrategy HeightStrategy { get; set; }
        /// <summary>
        /// Named AreaToQuantityRatio and VolumeToQuantityRatio here, whereas MaterialDto uses
        /// AreaToWeightRatio and VolumeToWeightRatio.
        /// </summary>
        [DataMember]
        public decimal? AreaToQuantityRatio { get; set; }
        [DataMember]
        public decimal? VolumeToQuantityRatio { get; set; }
        [DataMember]
        public string SupplierReferences { get; set; }
        [DataMember]
        public int? DefaultExpirationTimePeriod { get; set; }
        [DataMember]
        public ICollection<string> Eans { get; set; }

        /// <summary>
        /// Returns Reference alone, unlike MaterialDto, which adds the name; a null Reference gives
        /// null.
        /// </summary>
        public override string ToString()
        {
            return Reference;
        }
    }
}
