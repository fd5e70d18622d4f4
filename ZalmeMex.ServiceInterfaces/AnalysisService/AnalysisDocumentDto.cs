/*
 * Serializable summary of a stored analysis document: when it was created, its number, a display
 * name and which kind of analysis it holds.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.AnalysisService
{
    [DataContract]
    public class AnalysisDocumentDto : EntityDto<AnalysisDocumentDto>
    {
        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public AnalysisDocumentTypeEnum Type { get; set; }
    }

}
