/*
 * Holds the settings of one Shoper store link as a data contract: REST API address and login,
 * order download and status mapping, courier documents, material import and update, stock sending
 * and logistic unit download. The defaults apply only to instances built with new, because
 * DataContractSerializer does not run property initializers. Equality and hashing go by Name
 * alone, as in the PrestaShop config.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Filter;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    [DataContract]
    public class ShoperConfigDto
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ApiUri { get; set; } = "http://adres-sklepu.pl/webapi/rest/";
        [DataMember]
        public string ApiUser { get; set; } = "api";
        /// <summary>
        /// The password starts as an empty string rather than null, so code reading a newly built
        /// config gets a string.
        /// </summary>
        [DataMember]
        public string ApiPassword { get; set; } = "";
        [DataMember]
        public string ImageBaseUri { get; set; } = "http://adres-sklepu.pl/userdata/gfx/";
        [DataMember]
        public int OrderDownloadDays { get; set; } = 5;
        [DataMember]
        public int MaterialDownloadDays { get; set; } = 5;
        [DataMember]
        public bool OrderDownloadCod { get; set; } = true;
        [DataMember]
        public string OrderCodName { get; set; }
        [DataMember]
        public long? RegionId { get; set; }

        [DataMember]
        public bool CreateEmptyOrderWhenError { get; set; } = true;
        [DataMember]
        public bool CreateCourierDocument { get; set; } = true;
        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; } = false;
        /// <summary>
        /// In-progress, canceled and waiting default to id 1 and finished defaults to 2, so the
        /// first three share one id until they are configured.
        /// </summary>
        [DataMember]
        public int OrderStatusInProgressId { get; set; } = 1;
        [DataMember]
        public int OrderStatusCanceledId { get; set; } = 1;
        [DataMember]
        public int OrderStatusFinishedId { get; set; } = 2;
        [DataMember]
        public int OrderStatusUpdateDays { get; set; } = 20;
        [DataMember]
        public int OrderStatusWaitingId { get; set; } = 1;
        [DataMember]
        public string OrderDownloadRecipientPrefix { get; set; }
        [DataMember]
        public bool UseRecipientNameAsReference { get; set; } = false;
        [DataMember]
        public string DoNotCreateCourierDocumentForDeliveryName { get; set; }
        [DataMember]
        public bool MaterialAddNew { get; set; } = false;
        [DataMember]
        public bool MaterialAddNewCreateStock { get; set; } = false;
        /// <summary>
        /// The feature name is empty by default, while the place defaults to a fixed code. Both are
        /// plain strings, and nothing here looks them up.
        /// </summary>
        [DataMember]
        public string MaterialAddNewLogisticUnitFeature { get; set; } = "";
        [DataMember]
        public string MaterialAddNewLogisticUnitPlace { get; set; } = "MAG_S1_0_0";
        [DataMember]
        public bool MaterialUpdateExisting { get; set; } = true;
        [DataMember]
        public bool MaterialUpdateExistingName { get; set; } = true;
        [DataMember]
        public bool MaterialUpdateExistingDescription { get; set; } = true;
        /// <summary>
        /// The two ThreadSleep settings and the two attribute ids have fixed defaults. Nothing here
        /// checks them, so zero or negative values pass through unchanged.
        /// </summary>
        [DataMember]
        public int MaterialDownloadThreadSleep { get; set; } = 500;
        [DataMember]
        public int MaterialAssignGroupByAttributeId { get; set; } = 46;
        [DataMember]
        public int MaterialAssignFeatureByAttributeId { get; set; } = 41;
        [DataMember]
        public bool StockSubtractReservations { get; set; } = false;
        [DataMember]
        public int SendStockUpdateHours { get; set; } = 5;
        [DataMember]
        public string LogisticUnitPhotoFeatureName { get; set; } = "IMG";
        [DataMember]
        public int LogisticUnitDownloadDays { get; set; } = 30;
        [DataMember]
        public int LogisticUnitDownloadThreadSleep { get; set; } = 500;
        [DataMember]
        public long DocumentNumberTypeId { get; set; }
        /// <summary>
        /// This is an enum, so an unset value is its default zero value.
        /// </summary>
        [DataMember]
        public ShoperMapMaterial MaterialMapperType { get; set; }

        [DataMember]
        public bool UseMaterialExternalReference { get; set; } = true;

        /// <summary>
        /// Matches on Name alone, using ordinal, case-sensitive string ==. A null or
        /// non-ShoperConfigDto argument gives false, and two null names count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dto = obj as ShoperConfigDto;
            return dto != null &&
                   Name == dto.Name;
        }

        /// <summary>
        /// Adds the name's hash to a fixed seed, so a null name gives the seed itself. The
        /// unchecked addition wraps instead of throwing, and equal names always hash equally, as
        /// Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 539060726;
            hashCode = hashCode + EqualityComparer<string>.Default.GetHashCode(Name);
            return hashCode;
        }
    }
}
