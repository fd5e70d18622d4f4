/*
 * Holds the settings for the InPost integration: organization id and token for the API, sender
 * parcel locker, label size and sending method. It also holds the default per-document service
 * options, which the second class defines.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class InPostConfigDto : ZalmeMex.Common.EntityDto<InPostConfigDto>
    {
        [DataMember]
        public long OrganizationId { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string Name { get; set; } = "Inpost";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://inpost.pl/sledzenie-przesylek?number=";

        [DataMember]
        public string AddressApi { get; set; } = "https://api-shipx-pl.easypack24.net";

        [DataMember]
        public string SenderParcelLocker { get; set; }

        [DataMember]
        public bool AdressSendFromInpost { get; set; } = true;

        /// <summary>
        /// TypeLabel defaults to A6.
        /// </summary>
        [DataMember]
        public TypeLabelEnum TypeLabel { get; set; } = TypeLabelEnum.A6;


        /// <summary>
        /// Jeżeli chcemy zamawiać odbiór
        /// </summary>
        [DataMember]
        public SendingMethodsEnum SendingMethods { get; set; } = SendingMethodsEnum.dispatch_order;

        [DataMember]
        public InPostDocumentConfigDto DefaultDocumentConfig { get; set; } = new InPostDocumentConfigDto();
    }

    /// <summary>
    /// Per-document InPost options: one service type and a collection of additional services.
    /// </summary>
    [DataContract]
    public class InPostDocumentConfigDto : ZalmeMex.Common.EntityDto<InPostDocumentConfigDto>
    {
        [DataMember]
        public InpostServiceTypeEnum Service { get; set; }

        /// <summary>
        /// AdditionalService is declared as ICollection but starts as a List, so order is kept and
        /// duplicates are not rejected.
        /// </summary>
        [DataMember]
        public ICollection<InpostAdditionalServiceEnum> AdditionalService { get; set; } = new List<InpostAdditionalServiceEnum>();
    }
}
