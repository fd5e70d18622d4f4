/*
 * Maps Country to the Countries table, with unique constraints on Name and IsoAlfaReference and a
 * required IsDefault flag whose schema default is 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class CountryMap : ClassMap<Country>
    {
        public CountryMap()
            : base()
        {
            Table("Countries");
            Id(m => m.Id);
            Map(x => x.Name).Unique();
            Map(x => x.IsoAlfaReference).Unique();
            Map(x => x.IsDefault).Not.Nullable().Default(0.ToString());
            Map(x => x.PhonePrefix).Nullable();
        }
    }
}
