/*
 * Maps tax rates to TaxRates with a name, a value, an optional external reference, a default flag,
 * a legal type and a legal description.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class TaxRateMap : ClassMap<TaxRate>
    {
        public TaxRateMap()
        {
            Table("TaxRates");

            // Id generation is configured by HiLoMap.HiLoOwn, which receives the id's GeneratedBy
            // part, this table name and 10.
            HiLoMap.HiLoOwn(Id(a => a.Id).GeneratedBy, "TaxRates",10);

            // Name and Value each get their own named index on a single column.
            Map(a => a.Name).Not.Nullable().Length(20).Index("TaxRatesNameIndex");
            Map(a => a.Value).Index("TaxRatesValueIndex").Not.Nullable();

            Map(x => x.ExternalReference).Nullable();
            Map(x => x.IsDefault).Not.Nullable().Default(0.ToString()); 
            Map(x => x.TaxRateLegalType).Not.Nullable().Default(0.ToString()); 
            Map(x => x.LegalDescription).Nullable().Length(1000);
        }
    }
}
