/*
 * Parameters for a stock-over-time analysis: a date range with a step Interval, whether materials
 * with null quantity are shown, optional material ids, and a date format string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Stock
{
    [DataContract]
    public class WarehouseStockTimesAnalysisParametersDto : EntityDto<WarehouseStockTimesAnalysisParametersDto>
    {
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public TimeSpan Interval { get; set; }

        [DataMember]
        public bool ShowMaterialsWithNullQuantity { get; set; }

        [DataMember]
        public ICollection<long> MaterialsId { get; set; }

        /// <summary>
        /// Defaults to "g", the .NET standard format for a general date with short time.
        /// </summary>
        [DataMember]
        public string DateFormat { get; set; } = "g";
    }
}
