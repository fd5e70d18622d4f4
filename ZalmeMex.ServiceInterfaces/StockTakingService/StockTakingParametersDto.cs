/*
 * Parameters for a stock taking. It shares the reference patterns, place and warehouse lists, All
 * and Fill flags and RecordDisparities with StockTakingOpeningCriteriaDto. It has no site name
 * list and picks materials by id, and it adds FillMixUnit, a name, comment, document number id,
 * owner id and external warehouse reference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class StockTakingParametersDto : EntityDto<StockTakingParametersDto>
    {
        [DataMember]
        public string PlaceReferencePattern { get; set; }
        [DataMember]
        public string MaterialReferencePattern { get; set; }
        [DataMember]
        public ICollection<string> PlacesReferences { get; set; }
        [DataMember]
        public ICollection<string> WarehousesReferences { get; set; }
        /// <summary>
        /// Material ids rather than references; the collection has no initialiser, so it is null
        /// unless the sender sets it.
        /// </summary>
        [DataMember]
        public ICollection<long> MaterialsId { get; set; }
        [DataMember]
        public bool AllMaterials { get; set; }
        [DataMember]
        public bool AllPlaces { get; set; }
        [DataMember]
        public bool AllSites { get; set; }
        [DataMember]
        public bool AllWarehouses { get; set; }
        [DataMember]
        public bool FillPlaces { get; set; }
        [DataMember]
        public bool FillMaterials { get; set; }
        [DataMember]
        public bool FillQuantity { get; set; }
        [DataMember]
        public bool FillDimensions { get; set; }
        [DataMember]
        public bool FillMixUnit { get; set; }

        [DataMember]
        public bool FillPrice { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Comment { get; set; }
        /// <summary>
        /// Nullable ids; null means no document numbering or owner is given, while a value refers
        /// to an entity by id only.
        /// </summary>
        [DataMember]
        public long? DocumentNumberId { get; set; }
        [DataMember]
        public long? OwnerId { get; set; }
        [DataMember]
        public string ExternalWarehouseReference { get; set; }
        [DataMember]
        public bool RecordDisparities { get; set; }

    }
}
