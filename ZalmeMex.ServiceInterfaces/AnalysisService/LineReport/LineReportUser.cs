/*
 * Holds one user's login and that user's line report values, keyed by column kind.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LineReport
{
    public class LineReportUser
    {
        public string Login { get; set; }

        /// <summary>
        /// Starts as an empty dictionary, so values can be added without a null check; values are
        /// untyped objects.
        /// </summary>
        public Dictionary<LineReportColumnTypeValueEnum, object> Columns { get; set; } =
            new Dictionary<LineReportColumnTypeValueEnum, object>();
    }
}
