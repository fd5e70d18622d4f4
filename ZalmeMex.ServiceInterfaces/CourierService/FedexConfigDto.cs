/*
 * Holds the settings for the FedEx integration and defines its parcel, payer and payment enums,
 * each member tagged with a localized description key. Sender, courier and bank account are stored
 * as long ids, and default per-document options are nested inside.
 */
using ZalmeMex.Common.Attributes;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class FedexConfigDto : ZalmeMex.Common.EntityDto<FedexConfigDto>
    {
        public enum ParcelType
        {
            [LocalizedDescription("Package")]
            PC,

            [LocalizedDescription("Envelope")]
            KP,

            [LocalizedDescription("Palette")]
            PL
        }

        /// <summary>
        /// PayerType starts at 1, so the enum's default value 0 names no member. The Payer property
        /// avoids that value by starting as Sender.
        /// </summary>
        public enum PayerType
        {
            [LocalizedDescription("Sender")]
            Sender = 1,

            [LocalizedDescription("Recipient")]
            Recipient = 2
        }

        public enum PaymentFrom
        {
            [LocalizedDescription("Cash")]
            G,

            [LocalizedDescription("BankTransfer")]
            P
        }

        [DataMember]
        public string Name { get; set; } = "Fedex";

        [DataMember]
        public string Address { get; set; } = "https://poland.fedex.com/fdsWs/IklServicePort";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://www.fedex.com/fedextrack/?cntry_code=pl&tracknumbers=";

        [DataMember]
        public string AccessCode { get; set; }

        [DataMember]
        public long SenderId { get; set; }

        [DataMember]
        public long CourierId { get; set; }

        [DataMember]
        public long BankAccountId { get; set; }

        [DataMember]
        public PayerType Payer { get; set; } = PayerType.Sender;

        /// <summary>
        /// Payment has no initializer, so it starts as G, the zero-valued member.
        /// </summary>
        [DataMember]
        public PaymentFrom Payment { get; set; }

        [DataMember]
        public FedexDocumentConfigDto DefaultDocumentConfig { get; set; } = new FedexDocumentConfigDto();

    }
}
