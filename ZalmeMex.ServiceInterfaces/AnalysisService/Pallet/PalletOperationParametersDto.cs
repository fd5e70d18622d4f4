using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Pallet
{
    /// <summary>
    /// Dto z parametrami do analizy Analiza operacji paletowych
    /// </summary>
    [DataContract]
    public class PalletOperationParametersDto : EntityDto<PalletOperationParametersDto>
    {
        /// <summary>
        /// Id kontrahenta (nieobowiązkowe)
        /// </summary>
        [DataMember]
        public long? OwnerId { get; set; }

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
    }
}
