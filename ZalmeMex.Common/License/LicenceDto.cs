/*
 * Plain data carrier with only auto-properties. Nothing here computes or checks one property from
 * another, so callers fill and read each field separately.
 */
using System;

namespace ZalmeMex.Common.License
{
    /// <summary>
    /// The licence as the API reports it: its type and validity, and for each extension the
    /// date up to which the licence covers it (null when it does not).
    /// </summary>
    public class LicenceDto
    {
        public LicenceType LicenceType { get; set; }

        /// <summary>
        /// Nullable, so a licence can be carried with no Guid set.
        /// </summary>
        public Guid? Guid { get; set; }

        public string IssueTo { get; set; }

        /// <summary>
        /// IssueDate and ValidTo are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime IssueDate { get; set; }

        public DateTime ValidTo { get; set; }

        /// <summary>
        /// Kept as a separate flag beside ValidTo. This class does not derive it from the date, so
        /// both must be set for them to agree.
        /// </summary>
        public bool Expired { get; set; }

        /// <summary>
        /// No verified licence is stored: the API runs on the trial period.
        /// </summary>
        public bool Demo { get; set; }

        /// <summary>
        /// Holds its own date beside the per-extension dates that follow; no member here merges it
        /// into them.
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

        /// <summary>
        /// Each Analysis* date covers one analysis separately, in the same nullable form as the
        /// integration and courier dates above.
        /// </summary>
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
