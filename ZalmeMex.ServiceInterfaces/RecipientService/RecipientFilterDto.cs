/*
 * Holds query options for recipients: GLN filtering, inclusion of removed records, one fetch flag
 * per related object on RecipientDto, Nip and reference text filters, and a CloseAfterAdding
 * setting. The fetch flags for notification setting, details, address, country, region, type,
 * status and owner default to true. The flags for price group, currency and last CRM entry default
 * to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class RecipientFilterDto : FilterDto<RecipientFilterDto>
    {
        /// <summary>
        /// Starts as an empty list, not null, alongside IncludeAllGln, which defaults to true.
        /// </summary>
        [DataMember]
        public List<string> GlnFilterList { set; get; } = new List<string>();

        [DataMember]
        public bool IncludeAllGln { get; set; } = true;

        [DataMember]
        public bool FetchNotificationSetting { get; set; } = true;

        [DataMember]
        public bool IncludeRemoved { get; set; }

        [DataMember]
        public bool FetchDetails { get; set; } = true;

        [DataMember]
        public bool FetchAddress { get; set; } = true;

        [DataMember]
        public bool FetchCountry { get; set; } = true;

        [DataMember]
        public bool FetchRegion { get; set; } = true;

        [DataMember]
        public bool FetchType { get; set; } = true;

        [DataMember]
        public bool FetchStatus { get; set; } = true;

        [DataMember]
        public bool FetchOwner { get; set; } = true;

        [DataMember]
        public bool FetchPriceGroup { get; set; }

        [DataMember]
        public bool FetchCurrency { get; set; }

        [DataMember]
        public bool FetchLastCrm { get; set; }

        [DataMember]
        public string CleanNipFilter { get; set; }

        [DataMember]
        public string ReferenceFilter { get; set; }

        [DataMember]
        public bool CloseAfterAdding { get; set; } = true;

        /// <summary>
        /// Setting FetchAll changes only the country, address, details, notification setting and
        /// region flags; type, status, owner, price group, currency and last CRM keep their own
        /// values.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchCountry = value;
                FetchAddress = value;
                FetchDetails = value;
                FetchNotificationSetting = value;
                FetchRegion = value;
            }
        }
    }
}
