/*
 * Input parameters for a shipping analysis. They hold a date range, switches for internal,
 * external and external order flows, a desired customer satisfaction level, the analysis type, an
 * order cycle and lead time, and an optional list of material ids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport
{
    [DataContract]
    public class ShippingAnalysisParametersDto : EntityDto<ShippingAnalysisParametersDto>
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public bool IncludeInternal { get; set; }

        [DataMember]
        public bool IncludeExternal { get; set; }

        [DataMember]
        public bool IncludeExternalOrders { get; set; }

        [DataMember]
        public decimal CustomerDesiredSatisfaction { get; set; }

        [DataMember]
        public ShippingAnalysisTypeEnum AnalysisType { get; set; }

        [DataMember]
        public int OrderCycle { get; set; }

        [DataMember]
        public int OrderLeadTime { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null unless the caller assigns a list.
        /// </summary>
        [DataMember]
        public IList<long> MaterialIds { get; set; }
    }
}
