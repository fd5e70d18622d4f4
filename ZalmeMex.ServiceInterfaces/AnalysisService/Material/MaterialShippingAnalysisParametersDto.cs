using Destructurama.Attributed;
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Material
{
    /// <summary>
    /// Dto z parametrami do analizy wydań towaru
    /// </summary>
    [DataContract]
    public class MaterialShippingAnalysisParametersDto : EntityDto<MaterialShippingAnalysisParametersDto>
    {
        /// <summary>
        /// Początek przedziału czasowego raportu
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Koniec przedziału czasowego raportu
        /// </summary>
        [DataMember]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Id rozpatrywanego materiału
        /// </summary>
        [DataMember]
        public long MaterialId { get; set; }

        /// <summary>
        /// Opcja mówiąca czy należy analizować dokumenty zewnętrzne
        /// </summary>
        [DataMember]
        public bool IncludeExternalDocuments { get; set; }

        /// <summary>
        /// Opcja mówiąca czy należy analizować dokumenty wydań zewnętrznych
        /// </summary>
        [DataMember]
        public bool IncludeExternalOrderDocuments { get; set; }

        /// <summary>
        /// Opcja mówiąca czy należy analizować dokumenty wewnętrzne
        /// </summary>
        [DataMember]
        public bool IncludeInternalDocuments { get; set; }

        /// <summary>
        /// Unit in which shipments are grouped; unlike the other members it has no description, and
        /// its default is the first value of TimeUnitEnum when unset.
        /// </summary>
        [DataMember]
        public TimeUnitEnum TimeUnit { get; set; }
    }
}
