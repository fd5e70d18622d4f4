using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    /// <summary>
    /// Settings for the Torritor integration: credentials, sender department, file and document types,
    /// incoterms and the pickup address reference.
    /// </summary>
    [DataContract]
    public class TorritorConfigDto : ZalmeMex.Common.EntityDto<TorritorConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Torritor";

        [DataMember]
        public string AddressApi { get; set; } = "https://osb.torritor-group.com/CDM/tmsIntegrationService";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://myraben.com/link/ShipmentInformation?ShipmentNumber=";

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public byte[] Certificate { get; set; }

        [DataMember]
        public string CertificatePassword { get; set; }

        [DataMember]
        public string Receiver { get; set; } = "Torritor Poland";

        [DataMember]
        public string DescriptionGoods { get; set; }

        /// <summary>
        /// Defaults to department 54, used unless the config sets another.
        /// </summary>
        [DataMember]
        public int Department { get; set; } = 54;

        [DataMember]
        public FileType FileType { get; set; } = FileType.IF;

        [DataMember]
        public Incoterms Incoterms { get; set; } = Incoterms.CIF;

        [DataMember]
        public DocumentTypeEnum DocumentType { get; set; } = DocumentTypeEnum.LABELS;

        [DataMember]
        public string ShippingCountryCode { get; set; } = "PL";

        [DataMember]
        // reference to identify the pickup address which is known to Torritor.
        public string PickupAddressReference { get; set; }

        /// <summary>
        /// Normalises a delivery number into a reference of at most 15 characters. For example, "WK
        /// 12/345\6" becomes "123456", and a 20-character result keeps only its first 15. It throws
        /// on null. Every "WK" anywhere in the number is removed, not only a prefix. The order
        /// matters: separators and "WK" are stripped before truncating, so the 15 characters kept
        /// are all meaningful ones.
        /// </summary>
        public string NumberToTorritorReference(string number)
        {
            // Remove all spaces, slashes (/) and backslashes (\).
            foreach (string br in new string[] { " ", @"/", @"\" })
                number = number.Replace(br, "");

            // Remove the abbreviation of “delivery note” from the delivery number  -> WK.
            if (number.Contains("WK"))
                number = number.Replace("WK", "");

            // If the delivery number consists of more than 15 characters, cut these off after the 15th character for transmission.
            if (number.Length > 15)
                number = number.Substring(0, 15);

            // The result can be empty if the input held only separators and "WK".
            return number;
        }
    }
}
