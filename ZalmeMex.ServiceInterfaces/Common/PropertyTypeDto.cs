/*
 * Describes a property by its name, its type as text, nullable and list flags, and its runtime
 * Type.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class PropertyTypeDto : EntityDto<PropertyTypeDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public bool Nullable { get; set; }

        [DataMember]
        public bool List { get; set; }

        [DataMember]
        public Type PropertyType { get; set; }
    }
}
