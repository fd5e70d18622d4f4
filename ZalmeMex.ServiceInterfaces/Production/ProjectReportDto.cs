/*
 * One row of a project report: project reference, a timestamp, material reference and name,
 * quantity and document numbers. Quantity and timestamp are non-nullable, so they read 0 and
 * DateTime.MinValue when unset.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProjectReportDto
    {
        [DataMember]
        public string ProjectReference { get; set; }

        [DataMember]
        public DateTime DateTime { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public string AuditDocument { get; set; }
    }
}
