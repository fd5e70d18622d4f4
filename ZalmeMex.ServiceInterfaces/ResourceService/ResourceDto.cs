/*
 * Resource entry as a data contract entity: an Item string, ResourceTo and ResourceType enums, a
 * name, a string value, an integer OrderValue, a creation date and a Thumbnail flag.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.ResourceService
{
    [DataContract]
    public class ResourceDto : EntityDto<ResourceDto>
    {
        [DataMember]
        public string Item { get; set; }

        [DataMember]
        public ResourceTo ResourceTo { get; set; }

        [DataMember]
        public ResourceType ResourceType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// Plain int, separate from Name and Value.
        /// </summary>
        [DataMember]
        public int OrderValue { get; set; }

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public bool Thumbnail { get; set; }
    }
}
