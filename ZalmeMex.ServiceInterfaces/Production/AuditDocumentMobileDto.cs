/*
 * Carries an audit document's number, optional planned date, user comment and ProjectReferene as a
 * data contract; every member except ProjectReferene is virtual.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class AuditDocumentMobileDto
    {
        [DataMember]
        public virtual string Number { set; get; }

        [DataMember]
        public virtual DateTime? PlannedDate { set; get; }

        [DataMember]
        public virtual string UserComment { get; set; }

        [DataMember]
        public string ProjectReferene { set; get; }
    }
}
