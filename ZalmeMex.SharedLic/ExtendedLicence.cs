/*
 * Extends the base licence record with an identifier, a version type, free-text details and
 * remarks, a licence count, and one optional date for each module, integration, courier and
 * analysis feature. It holds only data: every member is a public auto-property that callers set
 * and read.
 */
using System;

namespace ZalmeMex.SharedLic
{
    /// <summary>
    /// The attribute marks instances for runtime serialization, and the base class carries it too,
    /// which serializing a derived type requires.
    /// </summary>
    [Serializable]
    public class ExtendedLicence : Licence
    {
        public Guid? Guid { get; set; }

        public int VersionType { get; set; }

        public string Details { get; set; }

        /// <summary>
        /// Starts at 1, so a licence built without setting this property counts as one licence
        /// rather than zero.
        /// </summary>
        public int LicenceCount { get; set; } = 1;

        /// <summary>
        /// Each date from here on is nullable, so a feature can be left with no date at all.
        /// </summary>
        public DateTime? AllExtensions { get; set; }

        public DateTime? Allegro { get; set; }

        public DateTime? PrestaShop { get; set; }

        public DateTime? Shoper { get; set; }

        public DateTime? Shoplo { get; set; }

        public DateTime? Magento { get; set; }

        public DateTime? Baselinker { get; set; }

        public DateTime? CourierDocuments { get; set; }

        public DateTime? Gls { get; set; }

        public DateTime? Dpd { get; set; }

        public DateTime? Ups { get; set; }

        public DateTime? Dhl { get; set; }

        public DateTime? Torritor { get; set; }

        public DateTime? Gel { get; set; }

        public DateTime? Suus { get; set; }


        public DateTime? InPost { get; set; }

        public DateTime? PocztaPolska { get; set; }

        public DateTime? Geis { get; set; }

        public DateTime? AnalysisShipping { get; set; }

        public DateTime? AnalysisOutcomeOrder { get; set; }

        public DateTime? AnalysisPalletOperations { get; set; }

        public DateTime? AnalysisQuantityInWarehouses { get; set; }

        public DateTime? AnalysisUnitCreationHistory { get; set; }

        public DateTime? AnalysisWarehouseStockTimes { get; set; }

        public DateTime? AnalysisWarehouseMovements { get; set; }

        public DateTime? AnalysisLogisticUnits { get; set; }

        public DateTime? AnalysisOccupancyProductionStations { get; set; }

        public DateTime? AnalysisPlaceOccupancies { get; set; }

        public DateTime? AnalysisUnitChanges { get; set; }

        public DateTime? PremiumSupport { get; set; }

        public DateTime? Production { get; set; }

        public DateTime? B2B { get; set; }

        public DateTime? Mobile { get; set; }

        public DateTime? ContinuousStockTaking { get; set; }


        public string Remarks { get; set; }
    }
}
