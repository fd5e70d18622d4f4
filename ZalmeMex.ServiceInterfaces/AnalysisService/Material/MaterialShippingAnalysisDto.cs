using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Material
{
    /// <summary>
    /// Dto z wynikami analizy wydań
    /// </summary>
    [DataContract]
    public class MaterialShippingAnalysisDto
    {
        /// <summary>
        /// Średnia dobowa
        /// </summary>
        [DataMember]
        public decimal AverageValue { get; set; }
        
        /// <summary>
        /// Odchylenie standardowe
        /// </summary>
        [DataMember]
        public decimal StandardDeviation { get; set; }

        /// <summary>
        /// Wynik analizy wydań na poziomie poszczególnych dni
        /// </summary>
        [DataMember]
        public ICollection<MaterialShippingAnalysisPositionDto> Positions { get; set; }

        /// <summary>
        /// Dystrybuanta rozkładu normalnego
        /// </summary>
        [DataMember]
        public ICollection<NormalDistributionDto> Distribution { get; set; }

        /// <summary>
        /// Positions and Distribution stay null until set; a consumer should not assume empty
        /// collections.
        /// </summary>
        public MaterialShippingAnalysisDto()
        {
        }
    }
}
