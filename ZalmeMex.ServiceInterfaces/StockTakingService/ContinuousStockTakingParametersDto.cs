/*
 * Serializable input for setting up a continuous stock taking: places and warehouses chosen by
 * string reference, materials chosen by numeric id, an All flag beside each collection, plus a
 * number, a comment and a document-number id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ContinuousStockTakingParametersDto : EntityDto<ContinuousStockTakingParametersDto>
    {
        [DataMember]
        public ICollection<string> PlacesReferences { get; set; }
        [DataMember]
        public ICollection<string> WarehousesReferences { get; set; }
        [DataMember]
        public ICollection<long> MaterialsId { get; set; }
        [DataMember]
        public bool AllMaterials { get; set; }
        [DataMember]
        public bool AllPlaces{ get; set; }
        [DataMember]
        public bool AllWarehouses { get; set; }
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public string Comment { get; set; }
        /// <summary>
        /// DocumentNumberId is a non-nullable long, so it is 0 when the caller does not set it.
        /// </summary>
        [DataMember]
        public long DocumentNumberId { get; set; }
    }
}
