/*
 * Maps the CacheSetting entity to the CacheSettings table for Fluent NHibernate. The Id property
 * is the key, and each Cache* property becomes a column of the same name. The entries differ only
 * in that the last seven carry a NOT NULL constraint and a schema default.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class CacheSettingMap : ClassMap<CacheSetting>
    {
        public CacheSettingMap()
        {
            Table("CacheSettings");
            Id(u => u.Id);
            Map(x => x.CacheTaxRates);
            Map(x => x.CacheMeasurementUnits);
            Map(x => x.CacheLogisticUnitFeatures);
            Map(x => x.CacheCurrencies);
            Map(x => x.CacheWarehouses);
            Map(x => x.CacheProjects);
            Map(x => x.CacheRegions);
            Map(x => x.CacheOwners);
            Map(x => x.CacheDefaultCurrency);
            Map(x => x.CacheMaterialGroups);
            Map(x => x.CachePriceGroups);
            Map(x => x.CacheMaterialReferenceTypes);
            Map(x => x.CacheMaterialFeatures);
            Map(x => x.CacheExternalWarehouses);
            Map(x => x.CacheCountries);
            Map(x => x.CacheDefaultCountry);
            Map(x => x.CacheMixUnits);
            // From here on each column is NOT NULL with a DEFAULT of 1 in the generated schema.
            // 1.ToString() supplies the literal text that Fluent NHibernate puts into the DEFAULT
            // clause.
            Map(x => x.CacheVisibleDocumentNumbers).Not.Nullable().Default(1.ToString());
            Map(x => x.CacheMaterials).Not.Nullable().Default(1.ToString());
            Map(x => x.CacheDbSettings).Not.Nullable().Default(1.ToString());
            Map(x => x.CacheOnlyPlace).Not.Nullable().Default(1.ToString());
            Map(x => x.CacheCourierDocumentClaims).Not.Nullable().Default(1.ToString());
            Map(x => x.CacheCourierDocumentInfos).Not.Nullable().Default(1.ToString());
            Map(x => x.CacheReportTemplates).Not.Nullable().Default(1.ToString());
        }
    }
}
