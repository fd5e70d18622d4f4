/*
 * Filter for lists of analysis documents, selecting them by analysis document type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService
{
    [DataContract]
    public class AnalysisDocumentFilterDto : FilterDto<AnalysisDocumentFilterDto>
    {
        /// <summary>
        /// Starts as true, with Types already an empty, non-null list, so callers can add types
        /// without creating the list.
        /// </summary>
        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<AnalysisDocumentTypeEnum> Types { get; set; } = new List<AnalysisDocumentTypeEnum>();
    }
}
