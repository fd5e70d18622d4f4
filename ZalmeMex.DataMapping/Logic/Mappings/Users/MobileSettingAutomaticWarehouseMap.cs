/*
 * Maps MobileSettingAutomaticWarehouse to the MobileSettingAutomaticWarehouses table. It is a link
 * row that pairs one MobileSetting with one Warehouse through two required foreign keys.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class MobileSettingAutomaticWarehouseMap : ClassMap<MobileSettingAutomaticWarehouse>
    {
        public MobileSettingAutomaticWarehouseMap()
        {
            Table("MobileSettingAutomaticWarehouses");
            Id(d => d.Id);

            // Both references are Not.Nullable, so a link row needs both ends. Cascade.None leaves
            // the setting and the warehouse unchanged when the link is saved or deleted.
            References(x => x.MobileSetting).Column("MobileSetting").Not.Nullable().ForeignKey("FKMobileSettingAutomaticWarehouseMobileSetting").Cascade.None();
            References(x => x.Warehouse).Column("Warehouse").Not.Nullable().ForeignKey("FKMobileSettingAutomaticWarehouseWarehouse").Cascade.None();
        }
    }
}
