/*
 * Input parameters for a place occupancy analysis: a date range, the ids of owners to include and
 * a logistic unit mode flag, serialized as a data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy
{
    [DataContract]
    public class PlaceOccupancyAnalysisParametersDto : EntityDto<PlaceOccupancyAnalysisParametersDto>
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until a caller assigns a list.
        /// </summary>
        [DataMember]
        public List<long> OwnerIdList { get; set; }

        [DataMember]
        public bool LogisticUnitMode { get; set; }
    }
}
