/*
 * Copies cache-setting flags between the CacheSetting entity and CacheSettingDto, in both
 * directions, as extension methods. MapToDto builds a new DTO from an entity. MapToDomain writes a
 * DTO's values onto an entity the caller already holds. Both methods copy the same 25 properties,
 * Id included, so a new flag must be added to both methods for values to survive a round trip.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Users
{
    /// <summary>
    /// Both methods are extension methods, so callers write entity.MapToDto() or
    /// dto.MapToDomain(entity); the class holds no state.
    /// </summary>
    public static class CacheSettingMapper
    {
        /// <summary>
        /// Creates a fresh DTO on each call; a null entity is not checked, so the first property
        /// read throws NullReferenceException.
        /// </summary>
        public static CacheSettingDto MapToDto(this CacheSetting model)
        {
            return new CacheSettingDto()
            {
                Id = model.Id,
                CacheTaxRates = model.CacheTaxRates,
                CacheCountries = model.CacheCountries,
                CacheCurrencies = model.CacheCurrencies,
                CacheDefaultCountry = model.CacheDefaultCountry,
                CacheDefaultCurrency = model.CacheDefaultCurrency,
                CacheExternalWarehouses = model.CacheExternalWarehouses,
                CacheLogisticUnitFeatures = model.CacheLogisticUnitFeatures,
                CacheMaterialFeatures = model.CacheMaterialFeatures,
                CacheMaterialGroups = model.CacheMaterialGroups,
                CacheMaterialReferenceTypes = model.CacheMaterialReferenceTypes,
                CacheMeasurementUnits = model.CacheMeasurementUnits,
                CacheMixUnits = model.CacheMixUnits,
                CacheOwners = model.CacheOwners,
                CachePriceGroups = model.CachePriceGroups,
                CacheProjects = model.CacheProjects,
                CacheRegions = model.CacheRegions,
                CacheWarehouses = model.CacheWarehouses,
                CacheVisibleDocumentNumbers = model.CacheVisibleDocumentNumbers,
                CacheMaterials = model.CacheMaterials,
                CacheDbSettings = model.CacheDbSettings,
                CacheOnlyPlace = model.CacheOnlyPlace,
                CacheCourierDocumentClaims = model.CacheCourierDocumentClaims,
                CacheCourierDocumentInfos = model.CacheCourierDocumentInfos,
                CacheReportTemplates = model.CacheReportTemplates
            };
        }

        /// <summary>
        /// Changes the entity the caller passes instead of creating one, so an entity loaded
        /// earlier keeps its reference and is updated in place.
        /// </summary>
        public static void MapToDomain(this CacheSettingDto dto, CacheSetting model)
        {
            // Id is copied too, unlike DbSettingMapper.MapToDomain, so the DTO's Id replaces the
            // entity's own; pass a DTO whose Id belongs to the target entity.
            model.Id = dto.Id;
            model.CacheTaxRates = dto.CacheTaxRates;
            model.CacheCountries = dto.CacheCountries;
            model.CacheCurrencies = dto.CacheCurrencies;
            model.CacheDefaultCountry = dto.CacheDefaultCountry;
            model.CacheDefaultCurrency = dto.CacheDefaultCurrency;
            model.CacheExternalWarehouses = dto.CacheExternalWarehouses;
            model.CacheLogisticUnitFeatures = dto.CacheLogisticUnitFeatures;
            model.CacheMaterialFeatures = dto.CacheMaterialFeatures;
            model.CacheMaterialGroups = dto.CacheMaterialGroups;
            model.CacheMaterialReferenceTypes = dto.CacheMaterialReferenceTypes;
            model.CacheMeasurementUnits = dto.CacheMeasurementUnits;
            model.CacheMixUnits = dto.CacheMixUnits;
            model.CacheOwners = dto.CacheOwners;
            model.CachePriceGroups = dto.CachePriceGroups;
            model.CacheProjects = dto.CacheProjects;
            model.CacheRegions = dto.CacheRegions;
            model.CacheWarehouses = dto.CacheWarehouses;
            model.CacheVisibleDocumentNumbers = dto.CacheVisibleDocumentNumbers;
            model.CacheMaterials = dto.CacheMaterials;
            model.CacheDbSettings = dto.CacheDbSettings;
            model.CacheOnlyPlace = dto.CacheOnlyPlace;
            model.CacheCourierDocumentClaims = dto.CacheCourierDocumentClaims;
            model.CacheCourierDocumentInfos = dto.CacheCourierDocumentInfos;
            model.CacheReportTemplates = dto.CacheReportTemplates;
        }
    }
}
