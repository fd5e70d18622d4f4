/*
 * An attachment record: what it is attached to, its name and extension, its type, size and
 * comment, its creation date, a removed flag and the raw file bytes.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.AttachmentService
{
    [DataContract]
    public class AttachmentDto : EntityDto<AttachmentDto>
    {
        [DataMember]
        public string Item { get; set; }

        [DataMember]
        public AttachmentTo AttachmentTo { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public AttachmentType AttachmentType { get; set; }

        /// <summary>
        /// Size is a separate decimal and is not derived from Content within this type.
        /// </summary>
        [DataMember]
        public decimal Size { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        /// <summary>
        /// The raw bytes travel inside the contract, so a serialized attachment is at least as
        /// large as its file.
        /// </summary>
        [DataMember]
        public Byte[] Content { get; set; }
    }
}
