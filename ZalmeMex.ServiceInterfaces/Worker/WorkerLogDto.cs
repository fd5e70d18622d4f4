/*
 * Serializable worker log entry: id, time added, integer level, log type and message, plus a
 * material reference and a document number. Unlike most of these DTOs, it does not derive from
 * EntityDto.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerLogDto
    {
        /// <summary>
        /// Every member is virtual, so a subclass or runtime proxy can override any of them.
        /// </summary>
        [DataMember]
        public virtual long Id { get; set; }

        [DataMember]
        public virtual DateTime DateAdded { get; set; }

        [DataMember]
        public virtual int Level { get; set; }

        [DataMember]
        public virtual string LogType { get; set; }

        [DataMember]
        public virtual string Message { get; set; }

        [DataMember]
        public virtual string MaterialReference { get; set; }

        [DataMember]
        public virtual string DocumentNumber { get; set; }
    }
}
