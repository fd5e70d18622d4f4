namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The cache setting.
    /// </summary>
    public class CacheSetting
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache tax rates.
        /// </summary>
        public virtual bool CacheTaxRates
        {
            // Every flag in this class is a plain bool and is false when the object is first
            // created, so a new setting caches nothing until a flag is set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache measurement units.
        /// </summary>
        public virtual bool CacheMeasurementUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache logistic unit features.
        /// </summary>
        public virtual bool CacheLogisticUnitFeatures
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache currencies.
        /// </summary>
        public virtual bool CacheCurrencies
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache warehouses.
        /// </summary>
        public virtual bool CacheWarehouses
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache projects.
        /// </summary>
        public virtual bool CacheProjects
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache regions.
        /// </summary>
        public virtual bool CacheRegions
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache owners.
        /// </summary>
        public virtual bool CacheOwners
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache default currency.
        /// </summary>
        public virtual bool CacheDefaultCurrency
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache material groups.
        /// </summary>
        public virtual bool CacheMaterialGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache price groups.
        /// </summary>
        public virtual bool CachePriceGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache material reference types.
        /// </summary>
        public virtual bool CacheMaterialReferenceTypes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache material features.
        /// </summary>
        public virtual bool CacheMaterialFeatures
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache external warehouses.
        /// </summary>
        public virtual bool CacheExternalWarehouses
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache countries.
        /// </summary>
        public virtual bool CacheCountries
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache default country.
        /// </summary>
        public virtual bool CacheDefaultCountry
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache mix units.
        /// </summary>
        public virtual bool CacheMixUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache visible document numbers.
        /// </summary>
        public virtual bool CacheVisibleDocumentNumbers
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache materials.
        /// </summary>
        public virtual bool CacheMaterials
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache db settings.
        /// </summary>
        public virtual bool CacheDbSettings
        {
            // Each flag is independent; none of these setters turns on or off any other flag.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache only place.
        /// </summary>
        public virtual bool CacheOnlyPlace
        {
            // Only the flag is stored here; the place itself is the one held by Site.OnlyPlace.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache courier document claims.
        /// </summary>
        public virtual bool CacheCourierDocumentClaims
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache courier document info.
        /// </summary>
        public virtual bool CacheCourierDocumentInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether cache report templates.
        /// </summary>
        public virtual bool CacheReportTemplates
        {
            get;
            set;
        }
    }
}
