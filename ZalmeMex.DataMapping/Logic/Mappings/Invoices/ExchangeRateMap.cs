/*
 * Maps ExchangeRate to the ExchangeRates table. Each rate must reference a Currency through the
 * Currency foreign key column, and it stores a required rate value and a required rate date.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.Logic.Mappings.Invoices
{
    public class ExchangeRateMap : ClassMap<ExchangeRate>
    {
        public ExchangeRateMap()
        {
            Table("ExchangeRates");

            Id(d => d.Id);

            this.References(d => d.Currency)
                .Column("Currency")
                .ForeignKey("FKExchangeRateCurrency")
                .Not.Nullable();

            Map(x => x.Source);
            Map(x => x.Rate).Not.Nullable();
            Map(x => x.RateDate).Not.Nullable();
        }
    }
}
