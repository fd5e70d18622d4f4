using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Material
{
    /// <summary>
    /// Dto z wynikami analizy wydań na poziomie poszczególnego dnia
    /// </summary>
    [DataContract]
    public class MaterialShippingAnalysisPositionDto
    {
        /// <summary>
        /// Data dnia
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Suma wydań w dniu
        /// </summary>
        [DataMember]
        public decimal Value { get; set; }

        /// <summary>
        /// Value is a decimal sum, so fractional quantities are kept; Name is a text label, not a
        /// DateTime.
        /// </summary>
        public MaterialShippingAnalysisPositionDto()
        {
        }
    }
}
