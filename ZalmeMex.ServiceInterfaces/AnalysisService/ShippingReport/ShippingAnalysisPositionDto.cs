/*
 * One result row of a shipping analysis for a single material. It holds the material's identifying
 * references and name, its current warehouse quantity, a nested per-material shipping analysis,
 * optional stock levels, and the measurement unit with its precision.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport
{
    [DataContract]
    public class ShippingAnalysisPositionDto : EntityDto<ShippingAnalysisPositionDto>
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
        public decimal QuantityInWarehouse { get; set; }

        [DataMember]
        public MaterialShippingAnalysisDto MaterialShippingAnalysis { get; set; }

        /// <summary>
        /// The three stock levels are nullable, so a material without a minimal, maximal or
        /// information level can be told apart from one whose level is zero.
        /// </summary>
        [DataMember]
        public decimal? MinimalStock { get; set; }

        [DataMember]
        public decimal? MaximalStock { get; set; }

        [DataMember]
        public decimal? InformationStock { get; set; }

        [DataMember]
        public string MeasurementUnit { get; set; }

        [DataMember]
        public int MeasurementUnitPrecision { get; set; }
    }
}
