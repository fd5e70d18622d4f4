/*
 * Settings for one movement optimization run: a definition id, the algorithm type, range and
 * strategy, source and destination warehouses and sections, and an optional FEFO expiry-days
 * filter. It has no data-contract attributes.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Movement;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    public class OptimizationMovementConfigDto
    {
        public long DefinitionId { get; set; }
        public OptimizationAlgorithmType Type { get; set; }
        public OptimizationAlgorithmRange Range { get; set; }
        public OptimizationAlgorithmStrategy Strategy { get; set; }
        /// <summary>
        /// Only this flag has an initializer, so it starts true; every other flag starts false.
        /// </summary>
        public bool UseLogisticUnits { get; set; } = true;
        public bool UpdateDocumentWaiting { get; set; }
        /// <summary>
        /// Although the name is singular, this member and DestinationWarehouseId each hold a list
        /// of ids, while the section ids below are single values.
        /// </summary>
        public List<long> SourceWarehouseId { get; set; }
        public List<long> DestinationWarehouseId { get; set; }
        public long SourceSectionId { get; set; }
        public long DestinationSectionId { get; set; }
        public bool StrategyFEFOFilterDaysUntilTheExpiryDate { get; set; }
        public int StrategyFEFOFilterMinimumNumberOfDays { get; set; }
    }
}
