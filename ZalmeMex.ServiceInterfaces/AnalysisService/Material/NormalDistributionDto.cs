using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Material
{
    /// <summary>
    /// Dto z przedziałem rozkładu wydań
    /// </summary>
    [DataContract]
    public class NormalDistributionDto
    {
        /// <summary>
        /// Liczba dni wydań mieszcząca się w przedziale [from; to]
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// Dolna granica obejmowana przez przedział
        /// </summary>
        [DataMember]
        public decimal From { get; set; }

        /// <summary>
        /// Górna granica obejmowana przez przedział
        /// </summary>
        [DataMember]
        public decimal To { get; set; }

        /// <summary>
        /// From and To are both inclusive per the Count description, so a value on a shared
        /// boundary can fall in two adjacent ranges.
        /// </summary>
        public NormalDistributionDto()
        {
        }
    }
}
