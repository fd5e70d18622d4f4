using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit
{
    /// <summary>
    /// Dto z parametrami do analizy zmian na jednostkach logistycznych.
    /// </summary>
    [DataContract]
    public class LogisticUnitsModificationAnalysisParametersDto : EntityDto<LogisticUnitsModificationAnalysisParametersDto>
    {
        /// <summary>
        /// Wybrana data od.
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Wybrana data do.
        /// </summary>
        [DataMember]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Lista materiałów na których dostępna jest jednostka po zmianie.
        /// </summary>
        [DataMember]
        public List<long> MaterialIds { get; set; }
    }
}
