/*
 * Maps price groups to the PriceGroups table. Reference is unique and required, Name is required,
 * there are two optional descriptions, optional default currency and tax rate references, and a
 * Removed flag that defaults to 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class PriceGroupMap : ClassMap<PriceGroup>
    {
        public PriceGroupMap()
        {
            Table("PriceGroups");

            Id(m => m.Id);
            Map(m => m.Reference).Not.Nullable().Unique();
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
            Map(m => m.Description2).Nullable();
            // Both defaults are nullable and not cascaded, so a group can exist without them, and
            // saving a group never saves the currency or tax rate.
            this.References(x => x.DefaultCurrency)
                .Nullable()
                .Column("DefaultCurrency")
                .ForeignKey("FKPriceGroupCurrency")
                .Cascade.None();
            this.References(x => x.DefaultTaxRate)
                .Nullable()
                .Column("DefaultTaxRate")
                .ForeignKey("FKPriceGroupTaxRate")
                .Cascade.None();
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
