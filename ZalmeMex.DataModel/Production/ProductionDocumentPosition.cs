/*
 * Models one line of a ProductionDocument: a Material with planned and actual quantity, weight and
 * dates, dimensions, a Lot, a RecipeVersion string and a pair of machine references. Nearly every
 * value is nullable, so null marks a value not yet stored, which is distinct from zero.
 */
using System;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Production
{
    public class ProductionDocumentPosition
    {
        public virtual long Id { get; set; }

        public virtual int PositionOrder { get; set; }

        public virtual decimal? PlannedQuantity { get; set; }

        public virtual decimal? Quantity { get; set; }

        public virtual DateTime? PlannedDate { get; set; }

        public virtual DateTime? ClosureDate { get; set; }

        public virtual ProductionDocument ProductionDocument { get; set; }

        public virtual Material Material { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual ProductionDocumentPositionStatus Status { get; set; }

        public virtual string UserComment { get; set; }

        public virtual decimal? NetUnitPrice { get; set; }

        /// <summary>
        /// CurrentMachineReference and LastMachineReference are strings, not Machine references.
        /// </summary>
        public virtual string CurrentMachineReference { get; set; }

        public virtual string LastMachineReference { get; set; }

        public virtual string ExternalDeliveryNumber { get; set; }

        public virtual string ExternalShippingNumber { get; set; }

        public virtual decimal? Length { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Height { get; set; }

        public virtual Lot Lot { get; set; }

        /// <summary>
        /// RecipeVersion is a plain string of the same type as MaterialRecipe.Version, not a
        /// reference to a recipe row.
        /// </summary>
        public virtual string RecipeVersion { get; set; }

        public virtual decimal? PlannedWeight { get; set; }

        public virtual decimal? Weight { get; set; }

        public virtual decimal? ShippedUnitsValue { get; set; }
    }
}
