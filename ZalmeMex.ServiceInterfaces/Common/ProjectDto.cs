/*
 * A project with a reference, name, two descriptions, a document status and an optional closure
 * date.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class ProjectDto : EntityDto<ProjectDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Description2 { get; set; }

        [DataMember]
        public DocumentStatus DocumentStatus { get; set; }

        /// <summary>
        /// Null when no closure date has been set.
        /// </summary>
        [DataMember]
        public DateTime? ClosureDate { get; set; }
    }
}
