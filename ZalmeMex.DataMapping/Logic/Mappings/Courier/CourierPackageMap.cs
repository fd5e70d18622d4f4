/*
 * Maps courier packages to the CourierPackages table. Each package must belong to a courier
 * document and is the child side of that document's inverse Packages list, so setting
 * CourierDocument is what links the two. Ids come from HiLoMap.HiLoOwn, which is given the table
 * name and 100L.
 */
using FluentNHibernate.Mapping;
using System;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mappings;

namespace ZalmeMex.Logic.Mappings.Courier
{
    public class CourierPackageMap : ClassMap<CourierPackage>
    {
        public CourierPackageMap()
        {
            Table("CourierPackages");
            HiLoMap.HiLoOwn(Id(d => d.Id).GeneratedBy, "CourierPackages", 100L);
            // PositionOrder defaults to 0 in the column, so packages saved without it share that
            // value.
            Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
            Map(x => x.Weight).Not.Nullable();
            Map(x => x.Width).Not.Nullable();
            Map(x => x.Height).Not.Nullable();
            Map(x => x.Length).Not.Nullable();
            Map(x => x.Reference).Nullable();
            Map(x => x.TrackingNumber).Nullable();
            References(p => p.CourierDocument).Column("CourierDocument").ForeignKey("FKCourierPackageCourierDocument").LazyLoad().Not.Nullable();
            Map(x => x.Status).Length(255).Nullable();
            Map(x => x.PackageType).Not.Nullable().Default(0.ToString());
            Map(x => x.PalettePlaces).Nullable();
            
        }
    }
}
