/*
 * Maps DeliveryDocumentPosition to the DeliveryDocumentPositions table, each row a position of one
 * delivery document. Its DeliveryDocument reference writes the key column that the inverse
 * Positions collection in DeliveryDocumentMap reads, so this is the side that stores the link
 * between a position and its document.
 */
using System;
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.Logic.Mappings.Deliveries
{
    public class DeliveryDocumentPositionMap : ClassMap<DeliveryDocumentPosition>
    {
        public DeliveryDocumentPositionMap()
        {
            Table("DeliveryDocumentPositions");
            HiLoMap.HiLoOwn<IdentityPart>(Id(p => p.Id).GeneratedBy, "DeliveryDocumentPositions", 100L);
            // PositionOrder defaults to 0 in the schema; nothing here enforces distinct values
            // within one document.
            Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
            Map(p => p.PlannedQuantity).Nullable();
            Map(p => p.Quantity).Nullable();
            Map(p => p.NetUnitPrice).Nullable();
            Map(p => p.NetUnitPriceInCurrency).Nullable();
            References(p => p.SugestedPlace).Column("SugestedPlace").ForeignKey("FKDeliveryDocumentPositionPlace").LazyLoad().Nullable();
            // Material, DeliveryDocument, TaxRate and MeasurementUnit are NOT NULL foreign keys,
            // so each must be set before the position is flushed.
            References(p => p.Material).Column("Material").ForeignKey("FKDeliveryDocumentPositionMaterial").Not.Nullable().LazyLoad();
            // Because the document's Positions collection is inverse, setting this reference is
            // what persists the link; adding to the collection alone writes nothing.
            References(p => p.DeliveryDocument).Column("DeliveryDocument").ForeignKey("FKDeliveryDocumentPositionDeliveryDocument").LazyLoad().Not.Nullable();
            Map(p => p.UserComment).Nullable().Length(1000);
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKDeliveryDocumentPositionsTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKDeliveryDocumentPositionsMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
            Map(d => d.Status).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(d => d.Orgin).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Lenght).Nullable();
            Map(x => x.Width).Nullable();
            Map(x => x.Height).Nullable();
            // Lot and CorrectionDocumentPosition are optional and do not cascade, so the
            // referenced rows must already be saved when they are set.
            References(m => m.Lot).Column("Lot").ForeignKey("FKDeliveryDocumentPositionLot").LazyLoad().Cascade.None().Nullable();
            References(m => m.CorrectionDocumentPosition).Column("CorrectionDocumentPosition").ForeignKey("FKDeliveryDocumentPositionCorrectionDocumentPosition").LazyLoad().Cascade.None().Nullable();
            Map(r => r.Remarks).Nullable().Length(2000);
            Map(x => x.PlannedWeight).Nullable();
            Map(x => x.Weight).Nullable();
        }
    }
}
