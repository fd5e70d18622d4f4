/*
 * Reduced form of ResourceDto with an id, Item, ResourceTo and ResourceType enums, name, value and
 * creation date, but without OrderValue or Thumbnail. Every member except Id is virtual.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.ResourceService
{
    public class ResourceMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public virtual string Item { get; set; }

        [DataMember]
        public virtual ResourceTo ResourceTo { get; set; }

        [DataMember]
        public virtual ResourceType ResourceType { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual DateTime CreateDate { get; set; }
    }
}
