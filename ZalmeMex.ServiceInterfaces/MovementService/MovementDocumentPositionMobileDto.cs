/*
 * Flattened movement document position for mobile clients. It carries the material reference and
 * name, source and destination places as strings with nested-place numbers, and planned and actual
 * quantities with a unit. It also has status, priority, colours, custom lines, logistic unit
 * references, supplier references and a comment. Quantities and nested places are non-nullable and
 * default to zero.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Movement;


namespace ZalmeMex.ServiceInterfaces.MovementService
{
    [DataContract]
    public class MovementDocumentPositionMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Where MovementDocumentPositionDto nests MaterialDto and PlaceDto objects, this type
        /// carries only strings.
        /// </summary>
        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string SourcePlace { get; set; }

        [DataMember]
        public int SourceNestedPlace { get; set; }

        [DataMember]
        public decimal PlannedQuantity { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public MovementDocumentPositionStatus Status { get; set; }

        [DataMember]
        public string DestinationPlace { get; set; }

        [DataMember]
        public int DestinationNestedPlace { get; set; }

        [DataMember]
        public int Priority { get; set; }

        /// <summary>
        /// Color and TextColor are separate strings for the position, kept apart from the
        /// document-level colours in MovementDocumentMobileDto.
        /// </summary>
        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string CustomLine1 { get; set; }

        [DataMember]
        public string CustomLine2 { get; set; }

        [DataMember]
        public string TextColor { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public string DestinationLogisticUnitReference { get; set; }

        [DataMember]
        public MovementDocumentPositionType PositionType { get; set; }

        /// <summary>
        /// Supplier references arrive as one string, not as a collection.
        /// </summary>
        [DataMember]
        public string MaterialSupplierReferences { get; set; }

        [DataMember]
        public string UserComment { get; set; }
    }
}
