/*
 * Holds the settings for the Polish Post integration: login, API and tracking addresses, the post
 * office number, a bank account id and default per-document options. Those options, defined below,
 * are a service type, a category type and an Allegro order id.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class PolishPostConfigDto : ZalmeMex.Common.EntityDto<PolishPostConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Poczta Polska";

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string TrackingUrl { get; set; } = "https://emonitoring.poczta-polska.pl/?numer=";

        [DataMember]
        public string AddressApi { get; set; } = "https://e-nadawca.poczta-polska.pl/websrv/en.php";

        [DataMember]
        public int PostOffice { get; set; }

        [DataMember]
        public long BankAccountId { get; set; }

        [DataMember]
        public PolishPostDocumentConfigDto DefaultDocumentConfig { get; set; } = new PolishPostDocumentConfigDto();
    }

    /// <summary>
    /// ServiceType and CategoryType have no initializers, so both start at their enums' zero value.
    /// </summary>
    [DataContract]
    public class PolishPostDocumentConfigDto : ZalmeMex.Common.EntityDto<PolishPostDocumentConfigDto>
    {
        [DataMember]
        public PolishPostServiceType ServiceType { get; set; }

        [DataMember]
        public PolishPostCategoryType CategoryType { get; set; }

        [DataMember]
        public string OrderIdAllegro { get; set; }
    }
}
