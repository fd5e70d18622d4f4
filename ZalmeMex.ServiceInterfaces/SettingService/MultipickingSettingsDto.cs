/*
 * Holds multipicking settings as a plain object with no data contract attributes: switches for
 * completion and the picking algorithm, packing and sort choices, trolley and container limits,
 * courier restrictions, FEFO expiry filtering and the range of position counts used to create a
 * course.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Multipicking;

namespace ZalmeMex.ServiceInterfaces.SettingService
{
    public class MultipickingSettingsDto
    {
        public bool EnableCompletion { get; set; }
        public bool EnableAlgorithm { get; set; }
        public MultipickingAlgorithm AlgorithmType { get; set; }
        public bool OnlyCompletationPlace { get; set; }
        public bool PriorityFromShippingDocument { get; set; }
        public bool CorrespondingQuantitiesLogisticUnit { get; set; }
        public MultipickingPackingStrategy PackingStrategy { get; set; }
        public MultipickingSortPosition SortPosition { get; set; }
        public string PackingCodeDownloadOrder { get; set; }
        public int BufferVacantTrolleys { get; set; }
        /// <summary>
        /// Starts at 100 when not set, unlike the other integer settings here, which start at zero
        /// unless noted.
        /// </summary>
        public int MaximumFillingOfContainer { get; set; } = 100;
        /// <summary>
        /// Has no initializer, so it stays null until it is assigned.
        /// </summary>
        public List<CourierTypeEnum> CreateOnlyCourier { get; set; }
        public bool CheckOneCourierInTrolley { get; set; }
        public MultipickingLogisticUnitSort LogisticUnitSort { get; set; }
        public bool StrategyFEFOFilterDaysUntilTheExpiryDate { get; set; }
        public int StrategyFEFOFilterMinimumNumberOfDays { get; set; }
        public bool HideCourseWithUnitAbsence { get; set; }
        /// <summary>
        /// The minimum starts at 5 and the maximum at 9999.
        /// </summary>
        public int TheMinimumNumberOfPositionsToCreateCourse { get; set; } = 5;
        public int TheMaximumNumberOfPositionsToCreateCourse { get; set; } = 9999;
        public bool AutomaticSelectionShippingDocument { get; set; }
        public bool EnableButtonPackingAndContinue { get; set; }

    }
}
