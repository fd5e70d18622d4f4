/*
 * Maps DeliveryPositionItem to the DeliveryPositionItems table, each item required to belong to
 * one DeliveryDocumentPosition. Identifiers such as the logistic unit, place, feature and mix unit
 * are stored with Map as plain scalar columns rather than foreign keys, so the database does not
 * check them against other tables. Lot details are held as separate optional columns beside an
 * optional LotSupplier reference.
 */
using System;
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Deliveries
{
    public class DeliveryPositionItemMap : ClassMap<DeliveryPositionItem>
    {
        public DeliveryPositionItemMap()
        {
            Table("DeliveryPositionItems");
            HiLoMap.HiLoOwn<IdentityPart>(Id(p => p.Id).GeneratedBy, "DeliveryPositionItems", 100L);
            // The position reference is required and does not cascade, so the position must be
            // persisted before the item is flushed.
            References(m => m.DeliveryDocumentPosition).Column("DeliveryDocumentPosition").ForeignKey("FKDeliveryPositionItemDeliveryDocumentPosition").LazyLoad().Cascade.None().Not.Nullable();
            // LogisticUnitReference and Quantity are the only required scalar columns without a
            // default; NestedPlace and Volume instead get a 0 column default.
            Map(x => x.LogisticUnitReference).Not.Nullable();
            Map(p => p.Quantity).Not.Nullable();
            Map(x => x.PlaceReference).Nullable();
            References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKDeliveryPositionItemMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
            Map(x => x.NestedPlace).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            References(m => m.PackageMaterial).Column("PackageMaterial").ForeignKey("FKDeliveryPositionItemPackageMaterial").LazyLoad().Cascade.None().Nullable();
            Map(x => x.LotTime).Nullable();
            Map(x => x.LotExpirationTime).Nullable();
            Map(x => x.LotProductionTime).Nullable();
            Map(x => x.LotNumber).Nullable();
            Map(x => x.LotDescription).Nullable();
            Map(x => x.WeightNet).Nullable();
            Map(x => x.WeightTara).Nullable();
            Map(x => x.Volume).Not.Nullable().Default(0.ToString());
            Map(x => x.FeatureReference).Nullable();
            Map(x => x.UserComment).Length(1000).Nullable();
            Map(x => x.MixUnitReference).Nullable();
            Map(x => x.Length).Nullable();
            Map(x => x.Width).Nullable();
            // LotSupplier and Creator are optional references with no LazyLoad or Cascade call, so
            // they follow the mapping defaults and conventions.
            References(lu => lu.LotSupplier).Column("LotSupplier").ForeignKey("FKDeliveryPositionItemLotSupplier").Nullable();
            Map(x => x.Height).Nullable();
            References(lu => lu.Creator).Column("Creator").ForeignKey("FKDeliveryPositionItemCreator").Nullable();
        }
    }
}
