/*
 * Maps audit documents to AuditDocuments: a unique number, a status, several dates, a comment, a
 * last number and an optional lazily loaded project.
 */
using FluentNHibernate.Mapping;

using System.Globalization;

using ZalmeMex.DataModel.Audit;

namespace ZalmeMex.Logic.Mappings.Audit
{
    public class AuditDocumentMap : ClassMap<AuditDocument>
    {
        public AuditDocumentMap()
        {
            Table("AuditDocuments");

            Id(d => d.Id);

            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(d => d.IssueDate).Nullable();
            // PlannedDate, ClosureDate and CreateDate set no nullability here, unlike IssueDate.
            Map(d => d.PlannedDate);
            Map(d => d.ClosureDate);
            Map(x => x.CreateDate);
            Map(d => d.Status).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(d => d.UserComment).Nullable().Length(1000);
            // With Cascade.None, saving or deleting an audit document never saves or deletes its
            // project.
            References(x => x.Project)
                .Nullable()
                .Column("Project")
                .ForeignKey("FKAuditDocumentProject")
                .LazyLoad()
                .Cascade.None();
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
