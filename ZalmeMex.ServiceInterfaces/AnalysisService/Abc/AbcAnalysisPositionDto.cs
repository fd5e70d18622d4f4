using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Abc
{
    /// <summary>
    /// Wynik analizy ABC dla pozycji
    /// </summary>
    [DataContract]
    public class AbcAnalysisPositionDto : EntityDto<AbcAnalysisPositionDto>
    {
        /// <summary>
        /// Id materiału
        /// </summary>
        [DataMember]
        public long MaterialId { get; set; }
        /// <summary>
        /// Kod materiału
        /// </summary>
        [DataMember]
        public string MaterialReference { get; set; }
        /// <summary>
        /// Zewnętrzny kod materiału
        /// </summary>
        [DataMember]
        public string MaterialExternalReference { get; set; }
        /// <summary>
        /// Nazwa materiału
        /// </summary>
        [DataMember]
        public string MaterialName { get; set; }
        /// <summary>
        /// Kod dostawcy
        /// </summary>
        [DataMember]
        public string SupplierReference { get; set; }
        /// <summary>
        /// Kod grupy
        /// </summary>
        [DataMember]
        public string GroupReference { get; set; }
        /// <summary>
        /// Kod właściciela
        /// </summary>
        [DataMember]
        public string OwnerReference { get; set; }
        /// <summary>
        /// Symbol jednostki miary
        /// </summary>
        [DataMember]
        public string MeasurementUnit { get; set; }
        /// <summary>
        /// Ilość materiału w rezerwach na dzień końca okresu
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }
        /// <summary>
        /// Skala ważności materiału
        /// </summary>
        [DataMember]
        public decimal Importance { get; set; }
        /// <summary>
        /// Wartość jednostkowa materiału w rezerwach
        /// </summary>
        [DataMember]
        public decimal Value { get; set; }
        /// <summary>
        /// Udział rezerw materiału w sumie rezerw wszystkich materiałów
        /// </summary>
        [DataMember]
        public decimal Share { get; set; }
        /// <summary>
        /// Skumulowany udział rezerw materiału w sumie rezerw wszystkich pozostałych materiałów (dodanych do tego)
        /// </summary>
        [DataMember]
        public decimal AccumulatedShare { get; set; }
        /// <summary>
        /// Wskaźnik ABC materiału
        /// </summary>
        [DataMember]
        public AbcClass AbcClass { get; set; }
    }
}
