/*
 * Maps continuous stock-taking positions, each bound to a required continuous stock-taking
 * document. A position holds a material, its before and after quantities, and TotalItems and
 * ProcessedItems counters. All of these are required except the external reference, the name and
 * the comment.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.StockTaking;

namespace ZalmeMex.Logic.Mappings.StockTaking
{
    public class ContinuousStockTakingPositionMap : ClassMap<ContinuousStockTakingPosition>
    {
        public ContinuousStockTakingPositionMap()
        {
            Table("ContinuousStockTakingPositions");

            Id(d => d.Id);

            // This key is not nullable, so a position cannot be inserted until its document is
            // set.
            References(p => p.ContinuousStockTakingDocument)
                .Column("ContinuousStockTakingDocument").ForeignKey("FKContinuousStockTakingPositionsContinuousStockTakingDocument").Not.Nullable();

            Map(x => x.MaterialReference).Not.Nullable().Length(255);
            Map(x => x.MaterialExternalReference).Nullable().Length(255);
            // The name allows 1000 characters, while the references and the comment are limited to
            // 255.
            Map(x => x.MaterialName).Nullable().Length(1000);
            Map(x => x.QuantityBefore).Not.Nullable();
            Map(x => x.QuantityAfter).Not.Nullable();
            Map(x => x.Comment).Nullable().Length(255);
            Map(x => x.TotalItems).Not.Nullable();
            Map(x => x.ProcessedItems).Not.Nullable();
        }
    }
}
