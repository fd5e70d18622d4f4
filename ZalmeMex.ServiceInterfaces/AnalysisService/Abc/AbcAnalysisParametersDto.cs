using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Abc
{
    /// <summary>
    /// Dto z parametrami do analizy ABC
    /// </summary>
    [DataContract]
    public class AbcAnalysisParametersDto : EntityDto<AbcAnalysisParametersDto>
    {
        /// <summary>
        /// Początek przedziału czasowego rozpatrywanego przez analize ABC
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Koniec przedziału czasowego rozpatrywanego przez analize ABC
        /// </summary>
        [DataMember]
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Czy należy uwzględnić w analizie wydania na dokumenty wewnętrzne (przesunięcia produkcyjne)
        /// </summary>
        [DataMember]
        public bool IncludeInternal { get; set; }
        /// <summary>
        /// Czy należy uwzględnić w analizie wydania na dokumenty zewnętrzne
        /// </summary>
        [DataMember]
        public bool IncludeExternal { get; set; }

        /// <summary>
        /// Próg udziału dla klasy A
        /// </summary>
        [DataMember]
        public decimal AClassShare { get; set; } = 0.8m;
        /// <summary>
        /// Próg udziału dla klasy B
        /// </summary>
        [DataMember]
        public decimal BClassShare { get; set; } = 0.9m;
        /// <summary>
        /// Typ wartości którą należy wziąć pod uwage celem wyznaczenia skali ważności (wskaźnika ABC) materiału
        /// </summary>
        [DataMember]
        public AbcAnalysisImportanceType ImportanceType { get; set; }

        /// <summary>
        /// Lista identyfikatorów materiałów rozpatrywanych w analizie ABC
        /// </summary>
        [DataMember]
        public IList<long> MaterialIds { get; set; }
    }
}
