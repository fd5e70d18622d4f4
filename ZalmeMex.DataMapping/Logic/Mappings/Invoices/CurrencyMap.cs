/*
 * Maps the Currency entity to the Currencies table. Symbol is required and unique, Name is
 * optional, and IsDefault is a required column with a database default of 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.Logic.Mappings.Invoices
{
    public class CurrencyMap : ClassMap<Currency>
    {
        public CurrencyMap()
        {
            Table("Currencies");

            Id(d => d.Id);

            Map(d => d.Symbol).Unique().Not.Nullable();
            Map(d => d.Name).Nullable();
            Map(x => x.IsDefault).Not.Nullable().Default(0.ToString());
        }
    }
}
