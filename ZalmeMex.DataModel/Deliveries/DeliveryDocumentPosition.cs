/*
 * Entity for one line of a DeliveryDocument. It holds the material, planned and actual quantity
 * and weight, unit prices, tax rate, unit, dimensions, lot, status and a reference back to the
 * owning document.
 */
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Deliveries
{
    public class DeliveryDocumentPosition
    {
        public virtual long Id { get; set; }

        public virtual int PositionOrder { get; set; }

        /// <summary>
        /// PlannedQuantity and Quantity, like PlannedWeight and Weight, are separate nullable
        /// values, so null means not recorded rather than 0.
        /// </summary>
        public virtual decimal? PlannedQuantity { get; set; }

        public virtual decimal? Quantity { get; set; }

        /// <summary>
        /// NetUnitPrice and NetUnitPriceInCurrency are stored separately; nothing here converts one
        /// into the other.
        /// </summary>
        public virtual decimal? NetUnitPrice { get; set; }

        public virtual decimal? NetUnitPriceInCurrency { get; set; }

        public virtual Place SugestedPlace { get; set; }

        public virtual Material Material { get; set; }

        public virtual DeliveryDocument DeliveryDocument { get; set; }

        public virtual string UserComment { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual DeliveryDocumentPositionStatus Status { get; set; }

        public virtual PositionOrigin Orgin { get; set; }

        /// <summary>
        /// Lenght, Width and Height are nullable, so any dimension can be absent.
        /// </summary>
        public virtual decimal? Lenght { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Height { get; set; }

        public virtual Lot Lot { get; set; }

        public virtual CorrectionDocumentPosition CorrectionDocumentPosition { get; set; }

        public virtual string Remarks { get; set; }

        public virtual decimal? PlannedWeight { get; set; }

        public virtual decimal? Weight { get; set; }
    }
}
