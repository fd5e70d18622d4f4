/*
 * Describes a document numbering sequence for one document type, with its counter, the time of the
 * last number, the current pattern and flags for monthly or yearly reset, plus a filter for
 * querying such sequences. A sequence can point to a Parent sequence of the same DTO type.
 * DisplayName, which ToString also returns, builds the label shown for the sequence.
 */
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.SequenceService
{
    [DataContract]
    public class DocumentNumberDto : EntityDto<DocumentNumberDto>
    {
        [DataMember]
        public DocumentType DocumentType { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public long Number { get; set; }

        [DataMember]
        public DateTime LastNumberTime { get; set; }

        [DataMember]
        public string ActualPattern { get; set; }

        [DataMember]
        public bool ResetMonthly { get; set; }

        [DataMember]
        public bool ResetYearly { get; set; }

        [DataMember]
        public string Definition { get; set; }

        [DataMember]
        public DocumentNumberDto Parent { get; set; }

        [DataMember]
        public string Next { get; set; }

        /// <summary>
        /// Uses a fixed prefix when Definition is null or empty, and Definition itself otherwise;
        /// either way DocumentName follows in square brackets, so Definition "FV" with DocumentName
        /// "Invoice" gives "FV [Invoice]".
        /// </summary>
        public string DisplayName
        {
            get
            {
                if(string.IsNullOrEmpty(Definition))
                {
                    return "Bazowa [" + DocumentName + "]";
                }
                return Definition + " [" + DocumentName + "]";
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public class DocumentNumberFilterDto : FilterDto<DocumentNumberFilterDto>
    {
        public bool IncludeAllTypes { get; set; } = true;

        public List<DocumentType> Types { get; set; } = new List<DocumentType>();

        public bool OnlyUserVisible { get; set; }

        public bool? BaseNumbers { get; set; }

    }
}
