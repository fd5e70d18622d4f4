/*
 * Serializable record of one continuous stock-taking operation: the user login and operation date,
 * the logistic unit, material and place involved, the quantities before and after, a shipping
 * document number, its status and a Rechecked flag. It links to a
 * ContinuousStockTakingPositionDto, which in turn links to its ContinuousStockTakingDocumentDto.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.StockTaking;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ContinuousStockTakingDto: EntityDto<ContinuousStockTakingDto>
    {
        [DataMember]
        public string UserLogin { get; set; }

        [DataMember]
        public DateTime? OperationDate { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialExternalReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        /// <summary>
        /// Both quantities are non-nullable here, so an unset value reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal QuantityBefore { get; set; }

        [DataMember]
        public decimal QuantityAfter { get; set; }

        [DataMember]
        public string ShippingDocumentNumber { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }

        [DataMember]
        public StockTakingElementStatus Status { get; set; }

        [DataMember]
        public ContinuousStockTakingPositionDto ContinuousStockTakingPosition { get; set; }

        [DataMember]
        public bool Rechecked { get; set; }
    }
}
