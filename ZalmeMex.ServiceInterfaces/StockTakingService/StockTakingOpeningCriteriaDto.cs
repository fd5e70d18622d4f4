/*
 * Criteria for opening a stock taking. It holds reference patterns for places and materials,
 * explicit place, warehouse and site lists, and All flags for materials, places, sites and
 * warehouses. It also has Fill flags for places, materials, quantity, price and dimensions, plus
 * RecordDisparities.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class StockTakingOpeningCriteriaDto : EntityDto<StockTakingOpeningCriteriaDto>
    {
        [DataMember]
        public string PlaceReferencePattern { get; set; }
        [DataMember]
        public string MaterialReferencePattern { get; set; }
        /// <summary>
        /// The collections have no initialiser, so each is null unless the sender sets it.
        /// </summary>
        [DataMember]
        public ICollection<string> PlacesReferences { get; set; }
        [DataMember]
        public ICollection<string> WarehousesReferences { get; set; }
        [DataMember]
        public ICollection<string> SitesNames { get; set; }
        /// <summary>
        /// The scope flags are independent booleans; nothing here ties an All flag to its matching
        /// list being empty or null.
        /// </summary>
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
        public bool FillPrice { get; set; }
        [DataMember]
        public bool FillDimensions { get; set; }
        [DataMember]
        public bool RecordDisparities { get; set; }
    }
}
