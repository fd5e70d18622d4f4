/*
 * Serializable position within a continuous stock-taking document for one material, holding its
 * quantities before and after, item counters, a CurrentQuantity, an ExternalWarehouseDto and a
 * back-reference to the owning ContinuousStockTakingDocumentDto.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ContinuousStockTakingPositionDto: EntityDto<ContinuousStockTakingPositionDto>
    {
        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialExternalReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public decimal QuantityBefore { get; set; }

        [DataMember]
        public decimal QuantityAfter { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int TotalItems { get; set; }

        [DataMember]
        public int ProcessedItems { get; set; }

        /// <summary>
        /// CurrentQuantity is kept apart from QuantityBefore and QuantityAfter;
        /// ContinuousStockTakingPositionFilterDto has a FetchCurrentQuantity flag of matching name.
        /// </summary>
        [DataMember]
        public decimal CurrentQuantity { get; set; }

        [DataMember]
        public ExternalWarehouseDto ExternalWarehouse { get; set; }

        [DataMember]
        public ContinuousStockTakingDocumentDto ContinuousStockTakingDocument { get; set; }
    }
}
