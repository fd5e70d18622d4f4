/*
 * Serializable set of boolean switches, one for each kind of reference or lookup data, that
 * chooses which data is cached. It derives from the self-referencing generic
 * EntityDto<CacheSettingDto>, so it also has whatever members that base declares. All switches
 * except CacheCurrentSite are plain auto-properties, so they start false. A client that wants
 * nothing cached except the current site can send a fresh instance unchanged.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class CacheSettingDto : EntityDto<CacheSettingDto>
    {
        [DataMember]
        public bool CacheTaxRates { get; set; }

        [DataMember]
        public bool CacheMeasurementUnits { get; set; }

        [DataMember]
        public bool CacheLogisticUnitFeatures { get; set; }

        [DataMember]
        public bool CacheCurrencies { get; set; }

        [DataMember]
        public bool CacheWarehouses { get; set; }

        [DataMember]
        public bool CacheProjects { get; set; }

        [DataMember]
        public bool CacheRegions { get; set; }

        [DataMember]
        public bool CacheOwners { get; set; }

        [DataMember]
        public bool CacheDefaultCurrency { get; set; }

        [DataMember]
        public bool CacheMaterialGroups { get; set; }

        [DataMember]
        public bool CachePriceGroups { get; set; }

        [DataMember]
        public bool CacheMaterialReferenceTypes { get; set; }

        [DataMember]
        public bool CacheMaterialFeatures { get; set; }

        [DataMember]
        public bool CacheExternalWarehouses { get; set; }

        [DataMember]
        public bool CacheCountries { get; set; }

        [DataMember]
        public bool CacheDefaultCountry { get; set; }

        [DataMember]
        public bool CacheMixUnits { get; set; }

        [DataMember]
        public bool CacheVisibleDocumentNumbers { get; set; }
        
        /// <summary>
        /// The initializer sets true only for objects built with new. DataContractSerializer
        /// creates objects without running constructors or initializers, so if a payload it reads
        /// lacks this member, the member stays false.
        /// </summary>
        [DataMember]
        public bool CacheCurrentSite { get; set; } = true;

        [DataMember]
        public bool CacheMaterials { get; set; }

        [DataMember]
        public bool CacheDbSettings { get; set; }

        [DataMember]
        public bool CacheOnlyPlace { get; set; }

        [DataMember]
        public bool CacheCourierDocumentClaims { get; set; }

        [DataMember]
        public bool CacheCourierDocumentInfos { get; set; }

        [DataMember]
        public bool CacheReportTemplates { get; set; }

        [DataMember]
        public bool CachePackages { get; set; }

        [DataMember]
        public bool CachePriorities { get; set; }
    }
}
