using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit
{
    /// <summary>
    /// Dto z parametrami do analizy operacji na jednostkach logistycznych
    /// </summary>
    [DataContract]
    public class LogisticUnitsAnalysisParametersDto : EntityDto<LogisticUnitsAnalysisParametersDto>
    {
        /// <summary>
        /// Free text sent with the request; no format or length is enforced here.
        /// </summary>
        [DataMember]
        public string Script { get; set; }
    }
}
