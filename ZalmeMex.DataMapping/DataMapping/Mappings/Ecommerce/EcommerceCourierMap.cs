/*
 * Maps EcommerceCourier to the EcommerceCouriers table. Source and courier type are required,
 * while the free-text details, external name, linked service item and JSON settings string may be
 * null.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Ecommerce;

namespace ZalmeMex.DataMapping.Mappings.Ecommerce
{
    public class EcommerceCourierMap : ClassMap<EcommerceCourier>
    {
        public EcommerceCourierMap()
        {
            Table("EcommerceCouriers");

            Id(x => x.Id);

            Map(x => x.Source).Not.Nullable();
            Map(x => x.SourceDetails).Nullable();
            Map(x => x.ExternalCourierName).Nullable();
            
            Map(x => x.CourierType).Not.Nullable();

            // Not.LazyLoad fetches the service item together with the courier rather than as a
            // proxy.
            References(x => x.ServiceItem).Column("ServiceItem").ForeignKey("FKEcommerceCourierServiceItem").Not.LazyLoad().Nullable();
            
            Map(x => x.Cod);
            Map(x => x.CustomSettingJson).Nullable().Length(20000);
        }
    }
}
