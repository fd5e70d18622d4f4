/*
 * Parameters for an XYZ analysis whose defaults make a new instance usable at once. By default
 * both internal and external flows are included, the time unit is a week, and the class shares are
 * 0.2 and 0.6.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Xyz
{
    [DataContract]
    public class XyzAnalysisParametersDto : EntityDto<XyzAnalysisParametersDto>
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public bool IncludeInternal { get; set; } = true;

        [DataMember]
        public bool IncludeExternal { get; set; } = true;

        [DataMember]
        public TimeUnitEnum TimeUnit { get; set; } = TimeUnitEnum.Week;

        /// <summary>
        /// The shares are decimal fractions. This type does not check that XClassShare is below
        /// YClassShare or that either lies between 0 and 1.
        /// </summary>
        [DataMember]
        public decimal XClassShare { get; set; } = 0.2M;
        
        [DataMember]
        public decimal YClassShare { get; set; } = 0.6M;

        [DataMember]
        public IList<long> MaterialIds { get; set; }
    }
}
