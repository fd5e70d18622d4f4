/*
 * Maps InOrder to the InOrder table as a row linking one Material to one DeliveryDocument, both
 * required and non-cascading, with a Quantity and an optional Length.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Deliveries
{
    public class InOrderMap : ClassMap<InOrder>
    {
        public InOrderMap()
        {
            Table("InOrder");
            HiLoMap.HiLoOwn<IdentityPart>(Id(p => p.Id).GeneratedBy, "InOrder", 100L);
            References(p => p.Material).Column("Material").ForeignKey("FKInOrderMaterial").Not.Nullable().LazyLoad().Cascade.None();
            References(p => p.DeliveryDocument).Column("DeliveryDocument").ForeignKey("FKInOrderDeliveryDocument").LazyLoad().Not.Nullable().Cascade.None();
            // Quantity declares no nullability, so conventions or NHibernate defaults decide it.
            Map(p => p.Quantity);
            Map(x => x.Length).Nullable();
        }
    }
}
