/*
 * Maps supplier prices for materials. Rows are stored in the MaterialSupplierBuys table, and the
 * foreign key names follow that table name rather than the entity name. Each price must reference
 * a material, a currency, a supplier and a tax rate, none of them cascaded, and it has net and
 * gross prices that default to 0.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialSupplierPriceMap : ClassMap<MaterialSupplierPrice>
    {
        public MaterialSupplierPriceMap()
        {
            Table("MaterialSupplierBuys");

            Id(m => m.Id);

            // LazyLoad means loading a price does not fetch these four referenced rows until the
            // property is used, and that needs an open session.
            this.References(m => m.Material)
                .Column("Material")
                .ForeignKey("FKMaterialSupplierBuyMaterial")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();

            this.References(m => m.Currency)
                .Column("Currency")
                .ForeignKey("FKMMaterialSupplierBuyCurrency")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();

            this.References(m => m.Supplier)
                .Column("Supplier")
                .ForeignKey("FKMaterialSupplierBuySupplier")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();

            this.References(m => m.TaxRate)
                .Column("TaxRate")
                .ForeignKey("FKMaterialSupplierBuyTaxRate")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();

            Map(x => x.PriceNetto).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PriceBrutto).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.Moq).Nullable();
            Map(x => x.LeadTime).Nullable();
        }
    }
}
