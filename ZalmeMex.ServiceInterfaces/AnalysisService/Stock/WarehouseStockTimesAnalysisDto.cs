/*
 * One row of a stock-over-time analysis: a name and reference plus quantities keyed by string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Stock
{
    [DataContract]
    public class WarehouseStockTimesAnalysisDto : EntityDto<WarehouseStockTimesAnalysisDto>
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Reference { get; set; }
        /// <summary>
        /// Keys are strings rather than DateTime values. There is no initializer, so the dictionary
        /// is null until assigned.
        /// </summary>
        [DataMember]
        public Dictionary<string, decimal> StackInDate { get; set; }
    }
}
