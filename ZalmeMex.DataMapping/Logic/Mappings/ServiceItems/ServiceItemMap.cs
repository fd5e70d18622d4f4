/*
 * Maps service items to the ServiceItems table: name and comment are capped at 1000 characters,
 * and four many-to-one links carry named foreign keys. Every link is lazy with no cascade, so
 * saving a service item writes only its own row and the foreign key values.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ServiceItems;

namespace ZalmeMex.Logic.Mappings.ServiceItems;

/// <summary>
/// Mapped service item
/// </summary>
public class ServiceItemMap : ClassMap<ServiceItem>
{

    /// <summary>
    /// Initializes a new instance of the <see cref="ServiceItemMap"/> class.
    /// </summary>
    public ServiceItemMap()
    {
        Table("ServiceItems");
        Id(p => p.Id);
        Map(p => p.Reference).Not.Nullable();
        Map(p => p.Name).Not.Nullable().Length(1000);
        Map(p => p.NetUnitPrice).Not.Nullable();
        Map(p => p.UserComment).Nullable().Length(1000);
        References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKServiceItemMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
        References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKServiceItemTaxRate").LazyLoad().Cascade.None().Not.Nullable();
        // Not-null with a schema default of "0", so rows inserted without Removed start at zero;
        // Gtu below uses the same default.
        Map(x => x.Removed).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        // Trade info and region are the only optional links; a null leaves the column empty.
        References(m => m.MaterialTradeInfo).Column("MaterialTradeInfo").ForeignKey("FKServiceItemMaterialTradeInfo").LazyLoad().Cascade.None().Nullable();
        References(m => m.Region).Column("Region").ForeignKey("FKServiceItemRegion").LazyLoad().Cascade.None().Nullable();
        Map(x => x.Gtu).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
    }
}
