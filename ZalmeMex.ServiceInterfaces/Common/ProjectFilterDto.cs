/*
 * A project filter that by default allows every status and starts with an empty, non-null status
 * list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class ProjectFilterDto
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        /// <summary>
        /// The initializer runs only on new; deserialized instances whose data lacks this member
        /// get null.
        /// </summary>
        [DataMember]
        public List<DocumentStatus> Statuses { get; set; } = new List<DocumentStatus>();
    }
}
