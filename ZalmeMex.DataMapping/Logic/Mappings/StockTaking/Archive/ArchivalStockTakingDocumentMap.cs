/*
 * Maps archived stock-taking documents to the ArchivalStockTakingDocuments table for NHibernate.
 * Each document has a lazily loaded set of archived positions, and each position's own reference
 * writes the foreign key for that set. The document number and owner are optional foreign keys.
 * Unlike the live document map, the external warehouse is kept as a plain string instead of a link
 * to another entity.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.StockTaking.Archive;

namespace ZalmeMex.Logic.Mappings.StockTaking.Archive
{
    public class ArchivalStockTakingDocumentMap : ClassMap<ArchivalStockTakingDocument>
    {
        public ArchivalStockTakingDocumentMap()
        {
            Table("ArchivalStockTakingDocuments");

            Id(d => d.Id);

            // The unique constraint makes the database reject a second archived document with the
            // same name.
            Map(d => d.Name).Length(255).Not.Nullable().Unique();
            Map(d => d.OpeningDate).Not.Nullable();
            Map(d => d.ClosingDate).Nullable();
            Map(d => d.BookingStartDate).Nullable();
            Map(d => d.BookingEndDate).Nullable();
            Map(d => d.Status).Not.Nullable().Length(255);

            // Inverse leaves the key column to the position's reference, so this name must match
            // the Column in ArchivalStockTakingDocumentPositionMap. Cascade.None means saving or
            // deleting a document does not save or delete its positions.
            HasMany(d => d.Positions)
                .KeyColumn("ArchivalStockTakingDocument")
                .LazyLoad()
                .Cascade.None()
                .Inverse();

            Map(d => d.ErrorMessage)
                .Nullable()
                .Length(5000);
            Map(d => d.ExternalDocumentNumber)
                .Nullable()
                .Length(5000);
            Map(d => d.ExternalWarehouseReference)
                .Nullable()
                .Length(255);
            Map(d => d.Comment)
                .Nullable()
                .Length(1000);

            References(x => x.DocumentNumber)
                .Column("DocumentNumber")
                .ForeignKey("FKArchivalStockTakingDocumentDocumentNumber")
                .Nullable();

            References(x => x.Owner)
                .Column("Owner")
                .ForeignKey("FKArchivalStockTakingDocumentOwner")
                .Nullable();
        }
    }
}
