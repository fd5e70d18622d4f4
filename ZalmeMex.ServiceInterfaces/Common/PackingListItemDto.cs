/*
 * One row of a packing list, joining package data with the material it holds. The package data is
 * its logistic unit reference, number, type, dimensions and weights. The material data covers its
 * identifiers and names, quantity, lot, feature, reference, comment and unit. Package dimensions
 * and weights are nullable decimals, so a missing value is kept apart from zero. PackageQuantity,
 * Quantity and MaterialWeightNet are not nullable and read 0 when never set.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class PackingListItemDto
    {
        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public long PackageNumber { get; set; }

        [DataMember]
        public string PackageType { get; set; }

        [DataMember]
        public decimal? PackageWidth { get; set; }

        [DataMember]
        public decimal? PackageHeight { get; set; }

        [DataMember]
        public decimal? PackageLength { get; set; }

        /// <summary>
        /// Net, tara and gross are stored separately; nothing in this class derives one from the
        /// others.
        /// </summary>
        [DataMember]
        public decimal? PackageWeightNet { get; set; }

        [DataMember]
        public decimal? PackageWeightTara { get; set; }

        [DataMember]
        public decimal? PackageWeightGross { get; set; }

        [DataMember]
        public decimal PackageQuantity { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialExternalReference { get; set; }

        [DataMember]
        public string MaterialExternalName { get; set; }

        [DataMember]
        public string MaterialIndex { get; set; }

        [DataMember]
        public string ForeignReference { get; set; }

        [DataMember]
        public string ForeignName { get; set; }

        /// <summary>
        /// Not nullable, unlike the package weights, so an unset value reads 0.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal MaterialWeightNet { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public string LotDescription { get; set; }

        [DataMember]
        public string Feature { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// A complete nested MeasurementUnitDto that is serialized together with each row.
        /// </summary>
        [DataMember]
        public MeasurementUnitDto Unit { get; set; }
    }
}
