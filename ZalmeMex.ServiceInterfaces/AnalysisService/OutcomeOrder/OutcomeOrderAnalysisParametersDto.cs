/*
 * Request parameters for the outcome order analysis. These are a MOQ rounding switch, two
 * warehouse reference lists, per-group factors and shipping document ids.
 * OutcomeOrderGroupFactorDto pairs a GroupReference string with a decimal Factor.
 */
using ZalmeMex.Common;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder
{
    [DataContract]
    public class OutcomeOrderAnalysisParametersDto : EntityDto<OutcomeOrderAnalysisParametersDto>
    {
        [DataMember]
        public bool RoundUpQuantityToMoq { get; set; }

        /// <summary>
        /// Without an explicit Name, DataMember uses the property name as the wire name, so this
        /// spelling is part of the contract and renaming it breaks existing clients.
        /// </summary>
        [DataMember]
        public ICollection<string> SumQuantityWarehoses { get; set; }

        [DataMember]
        public ICollection<string> ReferencialWarehouses { get; set; }

        [DataMember]
        public ICollection<OutcomeOrderGroupFactorDto> Factors { get; set; }

        [DataMember]
        public ICollection<long> ShippingDocuments { get; set; }
    }

    /// <summary>
    /// Pairs a GroupReference with one decimal Factor; OutcomeOrderAnalysisPositionDto also carries
    /// a GroupReference and a FactorRate.
    /// </summary>
    [DataContract]
    public class OutcomeOrderGroupFactorDto : EntityDto<OutcomeOrderGroupFactorDto>
    {
        [DataMember]
        public string GroupReference { get; set; }

        [DataMember]
        public decimal Factor { get; set; }
    }
}
