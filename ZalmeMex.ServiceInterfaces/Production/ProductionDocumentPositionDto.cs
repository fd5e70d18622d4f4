/*
 * Data contract for one line of a production document. It holds material, unit, planned and actual
 * quantity, dates, status, price, machine references, external numbers, dimensions, weights,
 * recipe version and finished product. It builds on OrderedEntityDto and adds its own
 * PositionOrder. ProductionDocument points back to the owning ProductionDocumentDto, whose
 * Positions collection holds such lines.
 */
using System;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionDocumentPositionDto : OrderedEntityDto<ProductionDocumentPositionDto>
    {
        [DataMember]
        public int PositionOrder { get; set; }

        /// <summary>
        /// Planned and actual values come in nullable pairs (quantity, date, weight), so a line can
        /// carry a planned figure with no actual figure yet.
        /// </summary>
        [DataMember]
        public decimal? PlannedQuantity { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public DateTime? PlannedDate { get; set; }

        [DataMember]
        public DateTime? ClosureDate { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public MeasurementUnitDto MeasurementUnit { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public ProductionDocumentPositionStatus Status { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public string CurrentMachineReference { get; set; }

        [DataMember]
        public string LastMachineReference { get; set; }

        [DataMember]
        public string ExternalShippingNumber { get; set; }

        [DataMember]
        public string ExternalDeliveryNumber { get; set; }

        /// <summary>
        /// Back-reference to the parent document; when both sides are set, the object graph
        /// contains a cycle.
        /// </summary>
        [DataMember]
        public ProductionDocumentDto ProductionDocument { get; set; }

        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public decimal? Width { get; set; }

        [DataMember]
        public decimal? Height { get; set; }

        [DataMember]
        public string RecipeVersion { get; set; }

        [DataMember]
        public decimal? PlannedWeight { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public long TempId { get; set; }

        [DataMember]
        public string FinishedProduct { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when unset, like the document-level ShippedUnitsValue.
        /// </summary>
        [DataMember]
        public decimal ShippedUnitsValue { get; set; }
    }
}
