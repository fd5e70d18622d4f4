/*
 * Maps live stock-taking documents to StockTakingDocuments. Each document requires opening
 * criteria and has a lazy, inverse set of positions whose key is written by
 * StockTakingDocumentPositionMap. The external warehouse, document number and owner are optional
 * foreign keys. The name is unique, Status defaults to "1", and LastNumber is required.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.Logic.Mappings.StockTaking
{
    public class StockTakingDocumentMap : ClassMap<StockTakingDocument>
    {
        public StockTakingDocumentMap()
        {
            Table("StockTakingDocuments");

            Id(d => d.Id);

            Map(d => d.Name).Unique().Length(255).Not.Nullable();
            Map(d => d.OpeningDate).Not.Nullable();
            Map(d => d.ClosingDate).Nullable();
            Map(d => d.BookingStartDate).Nullable();
            Map(d => d.BookingEndDate).Nullable();
            // ((byte)1).ToString() yields "1", which is the schema default for the status column.
            Map(d => d.Status).Not.Nullable().Default(((byte)1).ToString());

            References(d => d.OpeningCriteria).Column("OpeningCriteria").ForeignKey("FKStockTakingDocumentOpeningCriteria")
                .Not.Nullable();
            // With Inverse and Cascade.None, the positions' StockTakingDocument reference writes
            // the key, and positions are saved and deleted on their own, not through the document.
            HasMany(d => d.Positions).KeyColumn("StockTakingDocument").LazyLoad().Cascade.None().Inverse();
            References(d => d.ExternalWarehouse).Column("ExternalWarehouse")
                .ForeignKey("FKStockTakingDocumentExternalWarehouse")
                .Nullable();
            Map(d => d.Comment).Nullable().Length(1000);

            References(x => x.DocumentNumber)
                .Column("DocumentNumber")
                .ForeignKey("FKStockTakingDocumentDocumentNumber")
                .Nullable();

            References(x => x.Owner)
                .Column("Owner")
                .ForeignKey("FKStockTakingDocumentOwner")
                .Nullable();

            // LastNumber is a required column, so it must have a value whenever a document is
            // inserted.
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
