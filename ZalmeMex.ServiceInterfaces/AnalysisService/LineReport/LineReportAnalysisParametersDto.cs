/*
 * Carries the date range, the user ids and the requested column kinds for a line report, all as
 * data contract members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LineReport
{
    [DataContract]
    public class LineReportAnalysisParametersDto
    {
        [DataMember]
        public DateTime DateFrom { get; set; }
        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public List<long> UserIdList { get; set; }

        /// <summary>
        /// Uses the same enum that keys LineReportUser.Columns.
        /// </summary>
        [DataMember]
        public List<LineReportColumnTypeValueEnum> ColumnTypeValues { get; set; }
    }
}
