/*
 * Maps DocumentNumber to the DocumentNumbers table, with every column NOT NULL except Definition
 * and Parent, and with the pattern, name and definition text capped at 100 characters.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Documents;
#endregion

namespace ZalmeMex.Logic.Mappings.Documents
{
    public class DocumentNumberMap : ClassMap<DocumentNumber> 
    {
        public DocumentNumberMap()
        {
            Table("DocumentNumbers");
            Id(d => d.Id);
            Map(d => d.DocumentType).Not.Nullable();
            Map(d => d.Number).Not.Nullable();
            Map(d => d.LastNumberTime).Not.Nullable();
            Map(d => d.ResetMonthly).Not.Nullable();
            Map(d => d.ResetYearly).Not.Nullable();
            Map(d => d.ActualPattern).Not.Nullable().Length(100);
            Map(d => d.DocumentName).Not.Nullable().Length(100);
            Map(d => d.Definition).Nullable().Length(100);
            // Self-reference to another DocumentNumber through the Parent column; it is nullable
            // so rows without a parent are allowed, and the parent is loaded lazily.
            References(p => p.Parent).Column("Parent").ForeignKey("FKDocumentNumberParent").Nullable().LazyLoad();
            // The schema default is the text "0" because Default takes a string.
            Map(d => d.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
