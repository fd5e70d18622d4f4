/*
 * Parameters for a warehouse movement analysis: a date range and a list of material group
 * references, which is null unless assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse
{
    [DataContract]
    public class WarehouseMovementAnalysisParametersDto : EntityDto<WarehouseMovementAnalysisParametersDto>
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public List<string> MaterialGroupsReferences { get; set; }
    }
}
