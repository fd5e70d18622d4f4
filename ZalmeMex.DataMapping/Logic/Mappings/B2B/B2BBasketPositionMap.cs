/*
 * Maps a basket line to B2BBasketPositions: a required user item and material, a quantity, and net
 * and gross unit prices.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.B2b;

namespace ZalmeMex.Logic.Mappings.B2B
{
    public class B2BBasketPositionMap : ClassMap<B2BBasketPosition>
    {
        public B2BBasketPositionMap()
        {
            Table("B2BBasketPositions");

            Id(m => m.Id);

            // Both references use Cascade.None, so saving a position does not save a new user item
            // or material. Both must already be persisted.
            References(m => m.UserItem).Column("UserItem").ForeignKey("FKDB2BBasketPositionUserItem")
                .Cascade.None().Not.Nullable();
            References(m => m.Material).Column("Material").ForeignKey("FKDB2BBasketPositionMaterial")
                .Cascade.None().Not.Nullable();
            Map(m => m.Quantity).Not.Nullable();
            Map(m => m.NetUnitPrice).Not.Nullable();
            Map(m => m.GrossUnitPrice).Not.Nullable().Default(0.ToString());
        }
    }
}
