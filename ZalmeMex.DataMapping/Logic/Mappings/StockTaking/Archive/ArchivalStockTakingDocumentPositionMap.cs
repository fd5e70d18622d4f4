/*
 * Maps archived stock-taking positions to their table. Places, materials and the logistic unit are
 * stored as reference strings and names instead of foreign keys, so an archived row holds its
 * values without joins to other entities. Each position must belong to an archived document
 * through a non-null key, and the document's Positions collection reads that same column.
 */
using FluentNHibernate.Mapping;
using System;
using System.Globalization;
using ZalmeMex.DataModel.StockTaking.Archive;

namespace ZalmeMex.Logic.Mappings.StockTaking.Archive
{
    public class ArchivalStockTakingDocumentPositionMap : ClassMap<ArchivalStockTakingDocumentPosition>
    {
        public ArchivalStockTakingDocumentPositionMap()
        {
            Table("ArchivalStockTakingDocumentPositions");

            Id(p => p.Id);

            Map(p => p.StockTakingDate).Nullable();
            Map(p => p.StockTakingUserName).Length(100).Nullable();
            Map(p => p.BookingDate).Nullable();
            Map(p => p.Unit).Nullable();
            // QuantityBefore is the only required quantity. The after-side quantity, price, place
            // and material may all be null.
            Map(p => p.QuantityBefore).Not.Nullable();
            Map(p => p.QuantityAfter).Nullable();
            Map(p => p.PriceBefore).Nullable();
            Map(p => p.PriceAfter).Nullable();
            Map(p => p.PlaceBeforeReference).Nullable().Length(255);
            Map(p => p.PlaceAfterReference).Nullable().Length(255);
            Map(p => p.MaterialBeforeReference).Nullable().Length(255);
            Map(p => p.MaterialBeforeExternalReference).Nullable().Length(255);
            Map(p => p.MaterialAfterReference).Nullable().Length(255);
            Map(p => p.MaterialAfterExternalReference).Nullable().Length(255);
            Map(p => p.MaterialBeforeName).Nullable();
            Map(p => p.MaterialAfterName).Nullable();
            Map(p => p.LogisticUnitReferece).Nullable().Length(255);
            Map(d => d.Status).Not.Nullable().Length(255);

            // This is lazy, so reading the document from a position triggers a separate load. The
            // column name must equal the KeyColumn in ArchivalStockTakingDocumentMap, or the
            // document's inverse collection finds no rows.
            References(p => p.ArchivalStockTakingDocument)
                .Column("ArchivalStockTakingDocument").ForeignKey("FKArchivalStockTakingDocumentPositionArchivalStockTakingDocument").LazyLoad().Not.Nullable();
            // default(short) formatted with the invariant culture gives the schema default "0" for
            // this non-null column.
            Map(p => p.NestedPlaceBefore).Not.Nullable().Default(default(short).ToString(CultureInfo.InvariantCulture));
            Map(x => x.NestedPlaceAfter).Nullable();
            // The length, width and height columns come in optional before/after pairs, and any of
            // them may be null.
            Map(x => x.LengthBefore).Nullable();
            Map(x => x.LengthAfter).Nullable();
            Map(x => x.WidthBefore).Nullable();
            Map(x => x.WidthAfter).Nullable();
            Map(x => x.HeightBefore).Nullable();
            Map(x => x.HeightAfter).Nullable();
        }
    }
}
