/*
 * One result row of an XYZ analysis for a material. It holds identifying references, owner and
 * measurement unit, the average consumption with its standard deviation, an optional coefficient
 * of variation and the assigned XYZ class.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Xyz
{
    [DataContract]
    public class XyzAnalysisPositionDto : EntityDto<XyzAnalysisPositionDto>
    {
        [DataMember]
        public long MaterialId { get; set; }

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
        public string OwnerReference { get; set; }

        [DataMember]
        public string MeasurementUnit { get; set; }

        [DataMember]
        public decimal AverageConsumption { get; set; }

        [DataMember]
        public decimal AverageConsumptionStandardDeviation { get; set; }

        /// <summary>
        /// Nullable while both consumption figures are not, so a row can carry no coefficient at
        /// all.
        /// </summary>
        [DataMember]
        public decimal? CoefficientVariation { get; set; }

        [DataMember]
        public XyzClass XyzClass { get; set; }
    }
}
