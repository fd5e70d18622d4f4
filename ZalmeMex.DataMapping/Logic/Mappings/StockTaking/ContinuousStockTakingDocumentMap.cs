/*
 * Maps continuous stock-taking documents to the ContinuousStockTakingDocuments table, with a
 * unique required number, an optional closing date, item counters that default to zero and a
 * status that defaults to 1.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Documents;
using System;

namespace ZalmeMex.Logic.Mappings.StockTaking
{
    public class ContinuousStockTakingDocumentMap : ClassMap<ContinuousStockTakingDocument>
    {
        public ContinuousStockTakingDocumentMap()
        {
            Table("ContinuousStockTakingDocuments");
            Id(d => d.Id);
            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(d => d.OpeningDate).Not.Nullable();
            Map(d => d.ClosingDate).Nullable();
            Map(d => d.TotalItems).Not.Nullable().Default(0.ToString());
            Map(d => d.ProcessedItems).Not.Nullable().Default(0.ToString());
            // Default only sets the column default in the generated schema, and the byte cast
            // makes the Status default the text "1".
            Map(d => d.Status).Not.Nullable().Default(((byte)1).ToString());
            Map(d => d.Comment).Nullable().Length(1000);
            // An optional many-to-one link to a document, stored in the DocumentNumber column
            // under a named foreign key constraint.
            References(x => x.DocumentNumber).Column("DocumentNumber")
             .ForeignKey("FKContinuousStockTakingDocumentDocumentNumber").Nullable();
        }
    }
}
