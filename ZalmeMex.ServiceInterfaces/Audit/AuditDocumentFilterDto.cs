/*
 * Filter for audit document lists by planned date, status and number, with an option to fetch the
 * related project.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Audit
{
    [DataContract]
    public class AuditDocumentFilterDto : FilterDto<AuditDocumentFilterDto>
    {
        public AuditDocumentFilterDto()
        {
        }

        /// <summary>
        /// A filter over the planned dates given.
        /// </summary>
        public AuditDocumentFilterDto(DateFilterDto planedDate)
        {
            PlanedDate = planedDate;
        }

        [DataMember]
        public bool FetchProject { get; set; }

        /// <summary>
        /// Overrides only the setter: assigning true or false to FetchAll copies the value into
        /// FetchProject, the one fetch option here.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchProject = value;
            }
        }

        /// <summary>
        /// Property initializers run before a constructor body, so the one-argument constructor
        /// replaces this default instance with the one given, even when that is null.
        /// </summary>
        [DataMember]
        public DateFilterDto PlanedDate { get; set; } = new DateFilterDto();

        /// <summary>
        /// The status and number options start as true, with empty, non-null lists ready to fill.
        /// </summary>
        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        [DataMember]
        public List<AuditStatus> Statuses { get; set; } = new List<AuditStatus>();

        [DataMember]
        public bool IncludeAllNumbers { get; set; } = true;

        [DataMember]
        public List<string> Numbers { get; set; } = new List<string>();
    }
}
