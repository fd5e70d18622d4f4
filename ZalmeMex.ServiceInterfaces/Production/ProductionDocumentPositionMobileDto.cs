/*
 * Flattened form of a production document position for mobile use. The document is given by number
 * and id, and the material by reference, external reference and name. Unit, color, machine
 * references and remarks are plain strings in place of nested DTOs.
 * ProductionPositionMachineMobileDto points to instances of it.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionDocumentPositionMobileDto : EntityDto<ProductionDocumentPositionMobileDto>
    {
        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public long DocumentId { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialExternalReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        /// <summary>
        /// Quantities here are non-nullable decimals that read 0 when unset, whereas the full
        /// position DTO keeps them nullable.
        /// </summary>
        [DataMember]
        public decimal PlannedQuantity { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Priority is carried both as an int and as a PriorityEnum, as on ProductionDocumentDto.
        /// </summary>
        [DataMember]    
        public int Priority { get; set; }

        [DataMember]
        public PriorityEnum PriorityEnum { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string CurrentMachineReference { get; set; }

        [DataMember]
        public string LastMachineReference { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public decimal? Width { get; set; }

        [DataMember]
        public decimal? Height { get; set; }

        [DataMember]
        public decimal? PlannedWeight { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }
    }
}
