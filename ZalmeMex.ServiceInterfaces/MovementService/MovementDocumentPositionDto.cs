/*
 * Serializable line of a movement document. It holds the material, planned and actual quantities,
 * an optional unit price, source and destination locations, status and position type. It also
 * carries logistic details such as lot, weights, package, feature and length. Nested-place numbers
 * are plain ints that default to zero.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.MovementService
{
    /// <summary>
    /// Derives from OrderedEntityDto with itself as the type argument, and it also declares its own
    /// PositionOrder.
    /// </summary>
    [DataContract]
    public class MovementDocumentPositionDto : OrderedEntityDto<MovementDocumentPositionDto>
    {
        /// <summary>
        /// PlannedQuantity and Quantity are non-nullable decimals that default to zero, while
        /// price, weights and length are nullable and may be absent.
        /// </summary>
        [DataMember]
        public decimal PlannedQuantity { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// The source side has a place and a section only; the destination side adds a sector.
        /// </summary>
        [DataMember]
        public PlaceDto SourcePlace { get; set; }

        [DataMember]
        public SectionDto SourceSection { get; set; }

        [DataMember]
        public PlaceDto DestinationPlace { get; set; }

        [DataMember]
        public SectorDto DestinationSector { get; set; }

        [DataMember]
        public SectionDto DestinationSection { get; set; }

        [DataMember]
        public MovementDocumentPositionStatus Status { get; set; }

        /// <summary>
        /// Orgin is spelt as declared, and DataMember uses the property name as the serialized
        /// member name, so renaming it changes the contract.
        /// </summary>
        [DataMember]
        public string Orgin { get; set; }

        [DataMember]
        public MovementDocumentPositionType PositionType { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public DateTime? LotTime { get; set; }

        [DataMember]
        public string DestinationLogisticUnitReference { get; set; }

        [DataMember]
        public decimal? WeightNet { get; set; }

        [DataMember]
        public decimal? WeightTara { get; set; }

        [DataMember]
        public string FeatureReference { get; set; }

        [DataMember]
        public string PackageReference { get; set; }

        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public int SourceNestedPlace { get; set; }

        [DataMember]
        public int DestinationNestedPlace { get; set; }

        [DataMember]
        public int PositionOrder { get; set; }

        [DataMember]
        public string IntermediatePlace { get; set; }
    }
}
