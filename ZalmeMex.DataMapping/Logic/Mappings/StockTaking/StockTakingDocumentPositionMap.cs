/*
 * Maps live stock-taking positions, each recording a logistic unit's place, material, quantity,
 * price and dimensions before and after counting. Places and materials are lazy, optional foreign
 * keys, while the logistic unit and the owning document are required. The archived position map
 * stores these same links as reference strings instead.
 */
using FluentNHibernate.Mapping;
using System;
using System.Globalization;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.Logic.Mappings.StockTaking
{
    public class StockTakingDocumentPositionMap : ClassMap<StockTakingDocumentPosition>
    {
        public StockTakingDocumentPositionMap()
        {
            Table("StockTakingDocumentPositions");

            Id(p => p.Id);

            Map(p => p.StockTakingDate).Nullable();
            Map(p => p.StockTakingUserName).Length(100).Nullable();
            Map(p => p.BookingDate).Nullable();
            // Only the before quantity is required. The after quantity and both prices may be
            // null.
            Map(p => p.QuantityBefore).Not.Nullable();
            Map(p => p.QuantityAfter).Nullable();
            Map(p => p.PriceBefore).Nullable();
            Map(p => p.PriceAfter).Nullable();
            Map(p => p.Comment).Length(2000).Nullable();

            // Each entity reference is lazy, so loading many positions does not load their places
            // or materials until they are accessed.
            References(p => p.PlaceBefore)
                .Column("PlaceBefore").ForeignKey("FKStockTakingDocumentPositionPlaceBefore").LazyLoad().Nullable();

            References(p => p.PlaceAfter)
                .Column("PlaceAfter").ForeignKey("FKStockTakingDocumentPositionPlaceAfter").LazyLoad().Nullable();

            References(p => p.MaterialBefore)
                .Column("MaterialBefore").ForeignKey("FKStockTakingDocumentPositionMaterialBefore").LazyLoad().Nullable();

            References(p => p.MaterialAfter)
                .Column("MaterialAfter").ForeignKey("FKStockTakingDocumentPositionMaterialAfter").LazyLoad().Nullable();

            // Besides the document, the logistic unit is the only entity link that must be set
            // before a position can be inserted.
            References(p => p.LogisticUnit)
                .Column("LogisticUnit").ForeignKey("FKStockTakingDocumentPositionLogisticUnit").LazyLoad().Not.Nullable();

            Map(d => d.Status).Not.Nullable().Default(((byte)1).ToString());

            // The column name must equal KeyColumn("StockTakingDocument") in
            // StockTakingDocumentMap, because that inverse collection relies on this reference to
            // write the key.
            References(p => p.StockTakingDocument)
                .Column("StockTakingDocument").ForeignKey("FKStockTakingDocumentPositionStockTakingDocument").LazyLoad().Not.Nullable();

            // Formatting default(short) with the invariant culture gives the schema default "0"
            // for the required before-nesting column. The after value and all dimension pairs
            // below are nullable.
            Map(p => p.NestedPlaceBefore).Not.Nullable().Default(default(short).ToString(CultureInfo.InvariantCulture));
            Map(x => x.NestedPlaceAfter).Nullable();
            Map(x => x.LengthBefore).Nullable();
            Map(x => x.LengthAfter).Nullable();
            Map(x => x.WidthBefore).Nullable();
            Map(x => x.WidthAfter).Nullable();
            Map(x => x.HeightBefore).Nullable();
            Map(x => x.HeightAfter).Nullable();
        }
    }
}
