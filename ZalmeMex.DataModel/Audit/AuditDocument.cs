/*
 * Holds one audit document: its number, planned, issue, closure and creation dates, a status, a
 * free-text comment and the project it belongs to.
 */
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Common;
using System;

namespace ZalmeMex.DataModel.Audit
{
    public class AuditDocument
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }
        public virtual DateTime? IssueDate { get; set; }
        public virtual DateTime? PlannedDate { get; set; }
        public virtual DateTime? ClosureDate { get; set; }

        public virtual DateTime? CreateDate { get; set; }

        public virtual AuditStatus Status { get; set; }

        public virtual string UserComment { get; set; }
        public virtual Project Project { get; set; }

        /// <summary>
        /// An integer kept beside the string Number. Nothing in this class derives one from the
        /// other.
        /// </summary>
        public virtual int LastNumber { get; set; }
    }
}
