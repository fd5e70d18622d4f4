/*
 * Describes a document derived from a production document for one material, with its recipes,
 * advised and warehouse quantities and an optional production quantity. DerivedDocuments nests
 * further instances of the same type, forming a tree; neither collection is created here, so both
 * are null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionDerivedDocumentDto : EntityDto<ProductionDerivedDocumentDto>
    {
        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public ProductionDocumentDto ProductionDocument { get; set; }
        
        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public ICollection<MaterialRecipeDto> MaterialRecipes { get; set; }

        [DataMember]
        public decimal AdvisedQuantity { get; set; }

        [DataMember]
        public decimal WarehouseQuantity { get; set; }

        /// <summary>
        /// Nullable, unlike the advised and warehouse quantities, which read 0 when never set.
        /// </summary>
        [DataMember]
        public decimal? ProductionQuantity { get; set; }

        [DataMember]
        public ICollection<ProductionDerivedDocumentDto> DerivedDocuments { get; set; }
    }
}
