using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.License;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Views.Cache
{
    /// <summary>
    /// Caching
    /// </summary>
    /// Here you can put all caching and client API fetch optimizations
    public static class ViewCache
    {
        /// <summary>
        /// Courier documents information
        /// </summary>
        /// Courier documents information store for caching
        private static ICollection<CourierDocumentInfoDto> _courierDocumentInfos;

        /// <summary>
        /// Courier documents claims
        /// </summary>
        /// Courier documents claims store for caching
        private static ICollection<CourierDocumentClaimDto> _courierDocumentClaims;

        /// <summary>
        /// Db settings
        /// </summary>
        /// Db settings store for caching
        private static ICollection<DbSettingDto> _dbSettings;

        /// <summary>
        /// Materials store for caching
        /// </summary>
        /// We store Materials for multiple searches results with serialized filter key serialized filter key
        /// That's because we can have multiple material lookup popup screens with different filters open 
        private static Dictionary<string, ICollection<MaterialDto>> _materials;

        /// <summary>
        /// Tax rates filter store for caching
        /// </summary>
        private static ICollection<TaxRateDto> _taxRates;

        /// <summary>
        /// Measurement units filter store for caching
        /// </summary>
        private static ICollection<MeasurementUnitDto> _measurementUnits;

        /// <summary>
        /// Logistic unit features store for caching
        /// </summary>
        private static ICollection<LogisticUnitFeatureDto> _logisticUnitFeatures;

        /// <summary>
        /// Currencies store for caching
        /// </summary>
        private static ICollection<CurrencyDto> _currencies;

        /// <summary>
        /// Warehouses store for caching
        /// </summary>
        private static ICollection<WarehouseDto> _warehouses;

        /// <summary>
        /// Projects store for caching
        /// </summary>
        private static ICollection<ProjectDto> _projects;

        /// <summary>
        /// Regions store for caching
        /// </summary>
        private static ICollection<RegionDto> _regions;

        /// <summary>
        /// Owners store for caching
        /// </summary>
        private static ICollection<SupplierDto> _owners;

        /// <summary>
        /// Default currency store for caching
        /// </summary>
        private static CurrencyDto _defaultCurrency;

        /// <summary>
        /// Material groups store for caching
        /// </summary>
        private static ICollection<MaterialGroupDto> _materialGroups;

        /// <summary>
        /// Price groups store for caching
        /// </summary>
        private static ICollection<PriceGroupDto> _priceGroups;

        /// <summary>
        /// Reference types store for caching
        /// </summary>
        private static ICollection<ReferenceTypeDto> _materialReferenceTypes;

        /// <summary>
        /// Material features store for caching
        /// </summary>
        private static ICollection<MaterialFeatureDto> _materialFeatures;

        /// <summary>
        /// External warehouses warehouses store for caching
        /// </summary>
        private static ICollection<ExternalWarehouseDto> _externalWarehouses;

        /// <summary>
        /// Countries store for caching
        /// </summary>
        private static ICollection<CountryDto> _countries;

        /// <summary>
        /// Default country store for caching
        /// </summary>
        private static CountryDto _defaultCountry;

        /// <summary>
        /// Mix units store for caching
        /// </summary>
        private static ICollection<MixUnitDto> _mixUnits;

        /// <summary>
        /// Rss feed store for caching
        /// </summary>
        private static IEnumerable<SyndicationItem> _rssFeeds;

        /// <summary>
        /// Licence
        /// </summary>
        private static LicenceDto _licence;

        /// <summary>
        /// Current site
        /// </summary>
        private static bool _currentSiteFetched;
        /// <summary>
        /// Tracked apart from _currentSite because the site list may be empty, so FirstOrDefault
        /// can yield null. A null site still counts as fetched and is not asked for again until the
        /// flag is reset.
        /// </summary>
        private static SiteDto _currentSite;

        /// <summary>
        /// Api information
        /// </summary>
        private static ApiInfoDto _apiInfo;

        /// <summary>
        /// Document numbers
        /// </summary>
        /// Collection of document numbers possible to use
        private static readonly ConcurrentDictionary<DocumentType, ICollection<DocumentNumberDto>> DocumentNumbers = new ConcurrentDictionary<DocumentType, ICollection<DocumentNumberDto>>();

        /// <summary>
        /// Places cache
        /// </summary>
        private static ICollection<PlaceDto> _places;

        /// <summary>
        /// Reports templates
        /// </summary>
        private static ICollection<ReportTemplateDto> _reportTemplates;

        /// <summary>
        /// Licence semaphore slim
        /// </summary>
        /// Prevents 2 concurrent fetches of licence if none was fetched yet
        private static readonly SemaphoreSlim LicenceSemaphoreSlim = new SemaphoreSlim(1);

        /// <summary>
        /// Current site semaphore slim
        /// </summary>
        /// Prevents 2 concurrent fetches of current site if none was fetched yet
        private static readonly SemaphoreSlim CurrentSiteSemaphoreSlim = new SemaphoreSlim(1);

        /// <summary>
        /// Api info semaphore slim
        /// </summary>
        /// Prevents 2 concurrent fetches of api info if none was fetched yet
        private static readonly SemaphoreSlim ApiInfoSemaphoreSlim = new SemaphoreSlim(1);
        
        /// <summary>
        /// Places semaphore slim
        /// </summary>
        /// Prevents 2 concurrent fetches of places if none was fetched yet
        private static readonly SemaphoreSlim PlacesSemaphoreSlim = new SemaphoreSlim(1);

        /// <summary>
        /// Get cache settings
        /// </summary>
        /// Gets user values for cache settings
        /// <returns>Settings values</returns>
        private static async Task<CacheSettingDto> GetCacheSettings()
        {
            // Settings are read from the server once per process for the current user. Neither
            // CleanCache nor any getter resets them; only SetCacheSettings replaces them.
            if (CacheSetting == null)
            {
                // Every cached getter below awaits this first, so a failure here makes every
                // getter fail, including those whose data is already cached.
                CacheSetting = await ClientProvider.Provide<IUserClient>().UserCacheSettings(Credentials.UserId);
            }
            return CacheSetting;
        }

        /// <summary>
        /// Cache setting
        /// </summary>
        private static CacheSettingDto CacheSetting { get; set; }

        /// <summary>
        /// Sets cache settings
        /// </summary>
        /// Set cache settings for user
        /// <param name="cacheSettingDto">User cache setting to set</param>
        public static void SetCacheSettings(CacheSettingDto cacheSettingDto)
        {
            // Replacing the settings does not drop data already cached. A getter whose flag is now
            // false discards its value on its next call.
            CacheSetting = cacheSettingDto;
        }

        /// <summary>
        /// Clean cache
        /// </summary>
        /// Cleans full cache
        public static void CleanCache()
        {
            // Licence, api info, places and the cache settings are deliberately left alone here.
            // They stay until the process ends or their own setters replace them.
            _taxRates = null;
            _measurementUnits = null;
            _logisticUnitFeatures = null;
            _currencies = null;
            _warehouses = null;
            _projects = null;
            _regions = null;
            _owners = null;
            _defaultCurrency = null;
            _materialGroups = null;
            _priceGroups = null;
            _materialReferenceTypes = null;
            _materialFeatures = null;
            _externalWarehouses = null;
            _countries = null;
            _defaultCountry = null;
            _mixUnits = null;
            _rssFeeds = null;
            // Document numbers live in a readonly dictionary, so they are cleared in place rather
            // than set to null.
            DocumentNumbers.Clear();
            _materials = null;
            _dbSettings = null;
            _courierDocumentClaims = null;
            _courierDocumentInfos = null;
            // The flag must be reset as well as the site. Otherwise GetCurrentSite would keep
            // returning the null left below.
            _currentSiteFetched = false;
            _currentSite = null;
            _reportTemplates = null;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets courier document information
        /// </summary>
        /// Gets information about courier callback documents
        /// <returns>Document information store</returns>
        public static async Task<ICollection<CourierDocumentInfoDto>> GetCourierDocumentInfosAsync()
        {
            // With caching off, the stored value is discarded on every call. Values passed to
            // SetCourierDocumentInfos are then never returned, and each call goes to the server.
            if ((await GetCacheSettings()).CacheCourierDocumentInfos == false)
            {
                _courierDocumentInfos = null;
            }
            // If opening from menu (e.g. screen without tab) it should be always fetched for actual values
            if (_courierDocumentInfos == null)
            {
                // If the call throws, the field stays null and the next call tries again.
                _courierDocumentInfos = await ClientProvider.Provide<ICourierInfoClient>().List();
            }
            return _courierDocumentInfos;
        }

        /// <summary>
        /// Sets courier document infos
        /// </summary>
        /// Sets courier document infos cache
        /// <param name="courierDocumentInfos">Courier document infos to set</param>
        public static void SetCourierDocumentInfos(ICollection<CourierDocumentInfoDto> courierDocumentInfos)
        {
            _courierDocumentInfos = courierDocumentInfos;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets courier document claims
        /// </summary>
        /// Gets claims of courier callback documents
        /// <returns>The courier document claims</returns>
        public static async Task<ICollection<CourierDocumentClaimDto>> GetCourierDocumentClaims()
        {
            if ((await GetCacheSettings()).CacheCourierDocumentClaims == false)
            {
                _courierDocumentClaims = null;
            }
            // If opening from menu (e.g. screen without tab) it should be always fetched for actual values
            if (_courierDocumentClaims == null)
            {
                _courierDocumentClaims = await ClientProvider.Provide<ICourierClaimClient>().List();
            }
            return _courierDocumentClaims;
        }

        /// <summary>
        /// Sets courier document claims
        /// </summary>
        /// Sets courier document claims cache
        /// <param name="courierDocumentClaims">Courier document claims to set</param>
        public static void SetCourierDocumentClaims(ICollection<CourierDocumentClaimDto> courierDocumentClaims)
        {
            _courierDocumentClaims = courierDocumentClaims;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets database settings
        /// </summary>
        /// Gets database settings
        /// <returns>Db settings</returns>
        public static async Task<ICollection<DbSettingDto>> GetDbSettings(bool forceRefresh = false)
        {
            // forceRefresh discards the cached settings even when caching is on, so a caller can
            // demand current server values.
            if ((await GetCacheSettings()).CacheDbSettings == false || forceRefresh)
            {
                _dbSettings = null;
            }
            // If opening from menu (e.g. screen without tab) it should be always fetched for actual values
            if (_dbSettings == null)
            {
                _dbSettings = await ClientProvider.Provide<ISettingClient>().DbSettings();
            }
            return _dbSettings;
        }

        /// <summary>
        /// Sets db settings
        /// </summary>
        /// Sets db settings cache
        /// <param name="dbSettings">Db settings to set</param>
        public static void SetDbSettings(ICollection<DbSettingDto> dbSettings)
        {
            // With CacheDbSettings off, this value is dropped on the next GetDbSettings call.
            _dbSettings = dbSettings;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets materials
        /// </summary>
        /// Gets materials by material filter
        /// <param name="materialFilterDto">Material filter</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Materials found via filter</returns>
        public static async Task<ICollection<MaterialDto>> GetMaterials(MaterialFilterDto materialFilterDto, CancellationToken cancellationToken = default)
        {
            if((await GetCacheSettings()).CacheMaterials == false)
            {
                // With caching off, the dictionary is neither read nor written, so earlier cached
                // searches stay until CleanCache.
                return (await ClientProvider.Provide<IMaterialClient>(null, cancellationToken).List(materialFilterDto)).Items;
            }
            // The cache key is the JSON text of the filter. Two filter objects with equal property
            // values share one entry, and any change to a filter value creates a new entry.
            // Entries are never evicted individually; only CleanCache drops them all.
            var filterSerialized = Newtonsoft.Json.JsonConvert.SerializeObject(materialFilterDto);
            if (_materials == null)
            {
                _materials = new Dictionary<string, ICollection<MaterialDto>>();
            }
            if (!_materials.ContainsKey(filterSerialized))
            {
                var materials = _materials;
                // The entry is written only after the request completes. A cancelled or failed
                // request leaves no entry, and the same filter is fetched again next time.
                materials[filterSerialized] = (await ClientProvider.Provide<IMaterialClient>(null, cancellationToken).List(materialFilterDto)).Items;
                return materials[filterSerialized];
            }
            return _materials[filterSerialized];
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets visible document numbers
        /// </summary>
        /// Gets document numbers visible for current user and for setting document type
        /// <param name="documentType">Document type to filer</param>
        /// <returns>Document number list</returns>
        public static async Task<ICollection<DocumentNumberDto>> GetVisibleDocumentNumbers(DocumentType documentType)
        {
            if ((await GetCacheSettings()).CacheVisibleDocumentNumbers == false)
            {
                // With caching off, the dictionary is bypassed and results are not stored.
                return await GetVisibleInternal(documentType);
            }
            // If opening from menu (e.g. screen without tab) it should be always fetched for actual values
            if (!DocumentNumbers.ContainsKey(documentType))
            {
                // Two concurrent calls for the same type may both fetch. AddOrUpdate lets the
                // later result replace the earlier one instead of throwing on a duplicate key.
                var documentNumbers = await GetVisibleInternal(documentType);
                DocumentNumbers.AddOrUpdate(documentType, documentTypeContext => documentNumbers, (type, list) => documentNumbers);
            }
            return DocumentNumbers[documentType];
        }

        /// <summary>
        /// Clean visible document numbers
        /// </summary>
        /// Clear document number cache
        public static void CleanVisibleDocumentNumbers()
        {
            // Clears every document type at once; there is no per-type removal.
            DocumentNumbers.Clear();
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets tax rates asynchronously
        /// </summary>
        /// Gets tax rates
        /// <returns>Task with list of tax rates</returns>
        public static async Task<ICollection<TaxRateDto>> GetTaxRatesAsync()
        {
            if ((await GetCacheSettings()).CacheTaxRates == false)
            {
                _taxRates = null;
            }
            // The fetched list is stored in the same expression that returns it, so later calls
            // reuse it while caching stays on.
            return _taxRates ?? (_taxRates = await ClientProvider.Provide<ITaxRateClient>().FindAll());
        }

        /// <summary>
        /// Sets tax rates
        /// </summary>
        /// Sets tax rate cache
        /// <param name="taxRates">Tax rates to set</param>
        public static void SetTaxRates(ICollection<TaxRateDto> taxRates)
        {
            _taxRates = taxRates;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets measurement units asynchronously
        /// </summary>
        /// Gets measurement units for comboboxes
        /// <returns>Measurement unit list</returns>
        public static async Task<ICollection<MeasurementUnitDto>> GetMeasurementUnitsAsync()
        {
            if ((await GetCacheSettings()).CacheMeasurementUnits == false)
            {
                _measurementUnits = null;
            }
            // An empty filter is sent, so the cache holds the unfiltered unit list for every
            // caller.
            return _measurementUnits ?? (_measurementUnits = await ClientProvider.Provide<IMeasurementUnitClient>().FindAll(new MeasurementUnitFilterDto()));
        }

        /// <summary>
        /// Sets measurement units
        /// </summary>
        /// Sets measurement units cache
        /// <param name="measurementUnits">Measurement units to set</param>
        public static void SetMeasurementUnits(ICollection<MeasurementUnitDto> measurementUnits)
        {
            _measurementUnits = measurementUnits;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets logistic unit features
        /// </summary>
        /// Gets logistic unit features
        /// <returns>Logistic unit features</returns>
        public static async Task<ICollection<LogisticUnitFeatureDto>> GetLogisticUnitFeatures()
        {
            if ((await GetCacheSettings()).CacheLogisticUnitFeatures == false)
            {
                _logisticUnitFeatures = null;
            }
            return _logisticUnitFeatures ?? (_logisticUnitFeatures = await ClientProvider.Provide<ILogisticUnitFeatureClient>().List());
        }

        /// <summary>
        /// Sets logistic unit features
        /// </summary>
        /// Sets logistic unit features cache
        /// <param name="logisticUnitFeatures">Logistic unit features to cache</param>
        public static void SetLogisticUnitFeatures(ICollection<LogisticUnitFeatureDto> logisticUnitFeatures)
        {
            _logisticUnitFeatures = logisticUnitFeatures;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets currencies
        /// </summary>
        /// Gets currencies
        /// <returns>Currency collection</returns>
        public static async Task<ICollection<CurrencyDto>> GetCurrenciesAsync()
        {
            if ((await GetCacheSettings()).CacheCurrencies == false)
            {
                _currencies = null;
            }
            // The operation context scope wraps both the cache read and the fetch and is disposed
            // after the await completes.
            using (OperationContext.Get())
                return _currencies ?? (_currencies = await ClientProvider.Provide<ICurrencyClient>().FindAll());
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets warehouses
        /// </summary>
        /// Gets collection of warehouses defined in site
        /// <returns>Task associated with warehouse collection</returns>
        public static async Task<ICollection<WarehouseDto>> GetWarehouses()
        {
            if ((await GetCacheSettings()).CacheWarehouses == false)
            {
                _warehouses = null;
            }
            // An empty warehouse filter is sent, so the cache holds the unfiltered warehouse list.
            return _warehouses ?? (_warehouses = await ClientProvider.Provide<ITopologyClient>().Warehouses(new WarehouseFilterDto()));
        }

        /// <summary>
        /// Sets warehouses
        /// </summary>
        /// Sets warehouses collection cache
        /// <param name="warehouses">Collection of warehouses to save</param>
        public static void SetWarehouses(ICollection<WarehouseDto> warehouses)
        {
            _warehouses = warehouses;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets projects
        /// </summary>
        /// Gets projects defined in site
        /// <returns>Task associated with list of projects</returns>
        public static async Task<ICollection<ProjectDto>> GetProjects()
        {
            if ((await GetCacheSettings()).CacheProjects == false)
            {
                _projects = null;
            }
            return _projects ?? (_projects = await ClientProvider.Provide<IProjectClient>().FindAll(new ProjectFilterDto()));
        }
        /// <summary>
        /// Sets projects
        /// </summary>
        /// <param name="projects">Collection of projects to cache</param>
        public static void SetProjects(ICollection<ProjectDto> projects)
        {
            _projects = projects;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets regions
        /// </summary>
        /// Gets regions defined in site
        /// <returns>Task associated with collection of regions</returns>
        public static async Task<ICollection<RegionDto>> GetRegionsAsync()
        {
            if ((await GetCacheSettings()).CacheRegions == false)
            {
                _regions = null;
            }
            // Only the Items of the returned page are cached.
            return _regions ?? (_regions = (await ClientProvider.Provide<IRegionClient>().FindAll(new RegionFilterDto())).Items);
        }

        /// <summary>
        /// Sets regions
        /// </summary>
        /// Sets region collection cache
        /// <param name="regions">Collection of regions to set</param>
        public static void SetRegions(ICollection<RegionDto> regions)
        {
            _regions = regions;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets owners
        /// </summary>
        /// Gets all suppliers marked as owners
        /// <returns>Task with list of owners</returns>
        public static async Task<ICollection<SupplierDto>> GetOwnersAsync()
        {
            if ((await GetCacheSettings()).CacheOwners == false)
            {
                _owners = null;
            }
            // Only suppliers flagged as owners are requested, with FetchAll false. The cache
            // therefore holds just that result's Items, and there is no setter to replace it.
            return _owners ?? (_owners = (await ClientProvider.Provide<ISupplierClient>().List(new SupplierFilterDto {FetchAll = false, IsOwner = true})).Items);
        }

        /// <summary>
        /// Gets default currency
        /// </summary>
        /// Gets currency describes as being default
        /// <returns>Currency describes as being default</returns>
        public static async Task<CurrencyDto> GetDefaultCurrencyAsync()
        {
            if ((await GetCacheSettings()).CacheDefaultCurrency == false)
            {
                _defaultCurrency = null;
            }
            if (_defaultCurrency == null)
            {
                // If the server returns null, nothing is cached and the next call asks again.
                _defaultCurrency = await ClientProvider.Provide<ICurrencyClient>().GetDefault();
            }
            return _defaultCurrency;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets material groups
        /// </summary>
        /// Get material groups
        /// <returns>Material group list</returns>
        public static async Task<ICollection<MaterialGroupDto>> GetMaterialGroups()
        {
            if ((await GetCacheSettings()).CacheMaterialGroups == false)
            {
                _materialGroups = null;
            }
            return _materialGroups ?? (_materialGroups = await ClientProvider.Provide<IMaterialGroupClient>().List());
        }

        /// <summary>
        /// Sets material groups
        /// </summary>
        /// Sets material group cache
        /// <param name="materialGroups">Material groups to cache</param>
        public static void SetMaterialGroups(ICollection<MaterialGroupDto> materialGroups)
        {
            _materialGroups = materialGroups;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets price groups
        /// </summary>
        /// Gets price groups
        /// <returns>Price group list</returns>
        public static async Task<ICollection<PriceGroupDto>> GetPriceGroups()
        {
            if ((await GetCacheSettings()).CachePriceGroups == false)
            {
                _priceGroups = null;
            }
            if (_priceGroups == null)
            {
                _priceGroups = await ClientProvider.Provide<IPriceGroupClient>().FindAll();
            }
            // The same instances are handed to every caller, and screens set Selected on them.
            // Resetting it on each call means a screen never sees a selection left by another one.
            // This holds even for lists passed to SetPriceGroups.
            foreach (var priceGroupDto in _priceGroups)
            {
                priceGroupDto.Selected = false;
            }
            return _priceGroups;
        }

        /// <summary>
        /// Sets price group
        /// </summary>
        /// Sets price group cache
        /// <param name="priceGroups">Price group to set</param>
        public static void SetPriceGroups(ICollection<PriceGroupDto> priceGroups)
        {
            _priceGroups = priceGroups;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets material reference types
        /// </summary>
        /// Gets material reference types
        /// <returns>Material reference type list</returns>
        public static async Task<ICollection<ReferenceTypeDto>> GetMaterialReferenceTypes()
        {
            if ((await GetCacheSettings()).CacheMaterialReferenceTypes == false)
            {
                _materialReferenceTypes = null;
            }
            return _materialReferenceTypes ?? (_materialReferenceTypes = await ClientProvider.Provide<IReferenceTypeClient>().List());
        }

        /// <summary>
        /// Sets material reference types
        /// </summary>
        /// Sets material referenc type
        /// <param name="materialReferenceTypes">Material reference type list</param>
        public static void SetMaterialReferenceTypes(ICollection<ReferenceTypeDto> materialReferenceTypes)
        {
            _materialReferenceTypes = materialReferenceTypes;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets material features
        /// </summary>
        /// Gets material features
        /// <returns>Material feature list</returns>
        public static async Task<ICollection<MaterialFeatureDto>> GetMaterialFeatures()
        {
            if ((await GetCacheSettings()).CacheMaterialFeatures == false)
            {
                _materialFeatures = null;
            }
            return _materialFeatures ?? (_materialFeatures = await ClientProvider.Provide<IMaterialFeatureClient>().FindAll());
        }

        /// <summary>
        /// Sets material features
        /// </summary>
        /// Sets material feature
        /// <param name="materialFeatures">Material feature list</param>
        public static void SetMaterialFeatures(ICollection<MaterialFeatureDto> materialFeatures)
        {
            _materialFeatures = materialFeatures;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets external warehouses
        /// </summary>
        /// Gets external warehouses
        /// <returns>External warehouse list</returns>
        public static async Task<ICollection<ExternalWarehouseDto>> GetExternalWarehouses()
        {
            if ((await GetCacheSettings()).CacheExternalWarehouses == false)
            {
                _externalWarehouses = null;
            }
            return _externalWarehouses ?? (_externalWarehouses = await ClientProvider.Provide<ITopologyClient>().ExternalWarehouses());
        }

        /// <summary>
        /// Sets external warehouses
        /// </summary>
        /// Sets external warehouses cache
        /// <param name="externalWarehouses">External warehouse to save</param>
        public static void SetExternalWarehouses(ICollection<ExternalWarehouseDto> externalWarehouses)
        {
            _externalWarehouses = externalWarehouses;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets countries
        /// </summary>
        /// Gets countries
        /// <returns>Country list</returns>
        public static async Task<ICollection<CountryDto>> GetCountries()
        {
            if ((await GetCacheSettings()).CacheCountries == false)
            {
                _countries = null;
            }
            return _countries ?? (_countries = await ClientProvider.Provide<ICountryClient>().FindAll());
        }

        /// <summary>
        /// Sets countries
        /// </summary>
        /// Sets countries cache
        /// <param name="countries">Country list to sav</param>
        public static void SetCountries(ICollection<CountryDto> countries)
        {
            _countries = countries;
        }

        /// <summary>
        /// Gets default country
        /// </summary>
        /// Gets country descibed as being default
        /// <returns>Default country</returns>
        public static async Task<CountryDto> GetDefaultCountry()
        {
            if ((await GetCacheSettings()).CacheDefaultCountry == false)
            {
                _defaultCountry = null;
            }
            if (_defaultCountry == null)
            {
                // As with the default currency, a null result is not cached and is requested again
                // on the next call.
                _defaultCountry = await ClientProvider.Provide<ICountryClient>().GetDefault();
            }
            return _defaultCountry;
        }

        // Regenerate this on every change in parameters
        /// <summary>
        /// Gets mix units
        /// </summary>
        /// Gets mix unit list
        /// <returns>Mix unit list</returns>
        public static async Task<ICollection<MixUnitDto>> GetMixUnits()
        {
            if ((await GetCacheSettings()).CacheMixUnits == false)
            {
                _mixUnits = null;
            }
            return _mixUnits ?? (_mixUnits = await ClientProvider.Provide<IMixUnitClient>().List());
        }

        /// <summary>
        /// Sets mix units
        /// </summary>
        /// Sets mix unit cache
        /// <param name="mixUnits">Mix unit list to save</param>
        public static void SetMixUnits(ICollection<MixUnitDto> mixUnits)
        {
            _mixUnits = mixUnits;
        }

        /// <summary>
        /// Gets rss feeds
        /// </summary>
        /// Gets rss feeds
        /// <returns>Rss feeds</returns>
        public static async Task<IEnumerable<SyndicationItem>> GetRssFeeds()
        {
            // The feed ignores cache settings. It is loaded once and kept until CleanCache.
            if (_rssFeeds == null)
            {
                // SyndicationFeed.Load and XmlReader.Create are synchronous network reads, so they
                // run on the thread pool to keep the caller's thread free.
                await Task.Run(() =>
                {
                    // Take is lazy. The stored value is a query over the loaded items, limited to
                    // the first five, and it is re-enumerated on each use without reloading the
                    // feed.
                    _rssFeeds = SyndicationFeed.Load(XmlReader.Create(LocalSettings.Read().NewsFeedAddress)).Items.Take(5);
                });
            }
            return _rssFeeds;
        }

        /// <summary>
        /// Gets licence
        /// </summary>
        /// Gets information about site licence
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task with licence as an result</returns>
        public static async Task<LicenceDto> GetLicence(CancellationToken cancellationToken = default)
        {
            // The licence ignores cache settings and CleanCache. Once loaded, it is returned
            // without taking the semaphore.
            if (_licence != null)
            {
                return _licence;
            }
            // If cancellation fires while waiting, WaitAsync throws before the semaphore is
            // acquired. That is why the try block starts only after this line.
            await LicenceSemaphoreSlim.WaitAsync(cancellationToken);
            try
            {
                // Checked again inside the lock because another caller may have finished the fetch
                // while this one was waiting. This keeps it to a single request.
                if (_licence == null)
                {
                    _licence = await ClientProvider.Provide<ISiteClient>().Licence();
                }
            }
            finally
            {
                // Released in finally so a failed fetch does not block later callers. The licence
                // stays null, and the next caller retries.
                LicenceSemaphoreSlim.Release();
            }
            return _licence;
        }

        /// <summary>
        /// Gets current site
        /// </summary>
        /// Gets current site
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task with current site as an result</returns>
        public static async Task<SiteDto> GetCurrentSite(CancellationToken cancellationToken = default)
        {
            // With caching off, only the flag is reset. The previous site is still returned until
            // the refetch below replaces it.
            if ((await GetCacheSettings()).CacheCurrentSite == false)
            {
                _currentSiteFetched = false;
            }
            if (!_currentSiteFetched)
            {
                // The flag is read outside the lock first, so callers skip the semaphore once the
                // site is known.
                await CurrentSiteSemaphoreSlim.WaitAsync(cancellationToken);
                try
                {
                    if (!_currentSiteFetched)
                    {
                        _currentSite = (await ClientProvider.Provide<ISiteClient>().List()).FirstOrDefault();
                        // Set only after the request succeeds. A thrown request leaves the flag
                        // false so a later call retries.
                        _currentSiteFetched = true;
                    }
                }
                finally
                {
                    CurrentSiteSemaphoreSlim.Release();
                }
            }
            return _currentSite;
        }

        /// <summary>
        /// Clean current site
        /// </summary>
        /// Cleans current site cache
        public static void CleanCurrentSite()
        {
            // Both fields are reset together, matching CleanCache, so the next GetCurrentSite goes
            // to the server.
            _currentSiteFetched = false;
            _currentSite = null;
        }

        /// <summary>
        /// Gets api info
        /// </summary>
        /// Gets information about api
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task with api info as an result</returns>
        public static async Task<ApiInfoDto> GetApiInfo(CancellationToken cancellationToken = default)
        {
            // Api info follows the licence pattern: no cache-setting check, not cleared by
            // CleanCache, double-checked under its own semaphore.
            if (_apiInfo != null)
            {
                return _apiInfo;
            }
            await ApiInfoSemaphoreSlim.WaitAsync(cancellationToken);
            try
            {
                if (_apiInfo == null)
                {
                    _apiInfo = await ClientProvider.Provide<ISiteClient>().ApiInfo();
                }
            }
            finally
            {
                ApiInfoSemaphoreSlim.Release();
            }
            return _apiInfo;
        }

        /// <summary>
        /// Gets places
        /// </summary>
        /// Gets places defined in site
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task associated with list of places</returns>
        public static async Task<ICollection<PlaceDto>> GetPlaces(CancellationToken cancellationToken = default)
        {
            // Places ignore cache settings and are not cleared by CleanCache. Only SetPlaces
            // replaces them.
            if (_places != null)
            {
                return _places;
            }
            await PlacesSemaphoreSlim.WaitAsync(cancellationToken);
            try
            {
                if (_places == null)
                {
                    // Sectors and warehouses are requested with the places. Every caller gets
                    // these related objects from the one shared list.
                    _places = await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                    {
                        FetchSector = true,
                        FetchWarehouse = true
                    });
                }
            }
            finally
            {
                PlacesSemaphoreSlim.Release();
            }
            return _places;
        }

        /// <summary>
        /// Sets places
        /// </summary>
        /// <param name="places">Collection of places to cache</param>
        public static void SetPlaces(ICollection<PlaceDto> places)
        {
            // Replaces the list without taking the semaphore. A fetch already running under it can
            // still overwrite this value when it completes.
            _places = places;
        }

        /// <summary>
        /// Gets report templates
        /// </summary>
        /// Gets all defined report templates
        /// <returns>Report template list</returns>
        public static async Task<ICollection<ReportTemplateDto>> GetReportTemplates()
        {
            if ((await GetCacheSettings()).CacheReportTemplates == false)
            {
                _reportTemplates = null;
            }
            // An empty filter is sent, so the cache holds every template. ClearReportsTemplates
            // forces a reload even when caching is on.
            return _reportTemplates ?? (_reportTemplates = await ClientProvider.Provide<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto()));
        }

        /// <summary>
        /// Clear report templates
        /// </summary>
        /// Clears report template cache.
        public static void ClearReportsTemplates()
        {
            _reportTemplates = null;
        }

        /// <summary>
        /// Visible document numbers by document type internal
        /// </summary>
        /// <param name="documentTypeParam">Document type to filter</param>
        /// <returns>List of document numbers</returns>
        internal static async Task<ICollection<DocumentNumberDto>> GetVisibleInternal(DocumentType documentTypeParam)
        {
            // Types uses a collection initializer, which adds this one type to the list the DTO
            // already creates rather than assigning a new list. IncludeAllTypes false and
            // OnlyUserVisible true narrow the result to numbers of this type that the current user
            // may see.
            return await ClientProvider.Provide<IDocumentNumberClient>().List(new DocumentNumberFilterDto
            {
                IncludeAllTypes = false,
                Types = {documentTypeParam},
                OnlyUserVisible = true
            });
        }
    }
}
