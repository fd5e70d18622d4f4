/*
 * Holds the settings for the Gel integration and the conversions it needs. The chosen delivery
 * service is turned into a short service code, and a two-letter country code is turned into a Gel
 * country name. Polish diacritics can also be stripped from text. Of these helpers only
 * GetServiceDelivery reads a field, namely ServiceDelivery; CountryGelMapper is static and
 * ChangePolishDialect works only on its argument.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{ 
    [DataContract]
    public class GelConfigDto : ZalmeMex.Common.EntityDto<GelConfigDto>
    {
        [DataMember]
        public string Depot { get; set; }

        [DataMember]
        public string Knr { get; set; }

        [DataMember]
        public string ApiKey { get; set; }

        [DataMember]
        public string Name { get; set; } = "Gel";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://srv4.thalmaier.de/gel/send/DE-de/Sendungssuche.aspx?sp=1&snr=";

        [DataMember]
        public string BaseUrl { get; set; } = "https://www.service.equicon.de/gel/api/import";

        [DataMember]
        public AvisTypeEnum AvisType { get; set; }

        /// <summary>
        /// ShippingCountry stores the enum itself, while CountryGelMapper yields names of the same
        /// enum as strings.
        /// </summary>
        [DataMember]
        public CountryGel ShippingCountry { get; set; } = CountryGel.PL;

        /// <summary>
        /// The default Express_48 yields the service code "2" through GetServiceDelivery.
        /// </summary>
        [DataMember]
        public ServicesGel ServiceDelivery { get; set; } = ServicesGel.Express_48;

        [DataMember]
        public string RequestHeaderKey { get; set; }

        [DataMember]
        public string RequestHeaderValue { get; set; }

        /// <summary>
        /// ChangePolishDialect does not read this flag, so a caller has to check it before
        /// stripping diacritics.
        /// </summary>
        [DataMember]
        public bool DeletePolishDialect { get; set; } = true;

        /// <summary>
        /// Insurance defaults to 1000, with no unit or currency fixed in this class.
        /// </summary>
        [DataMember]
        public decimal Insurance { get; set; } = 1000;

        [DataMember]
        public bool AddedValues { get; set; } = true;

        /// <summary>
        /// GetServiceDelivery is computed on each read and is not serialized. It returns whatever
        /// ServiceGelValue gives for ServiceDelivery, including null.
        /// </summary>
        public string GetServiceDelivery
        {
            get
            {
                return ServiceGelValue(ServiceDelivery);
            }
        }

        /// <summary>
        /// Maps each listed ServicesGel member to its Gel service code, such as Express_24 to "O"
        /// and Palettiert_48 to "P2". A value that is not listed, for example one cast from an
        /// out-of-range int, falls out of the switch and returns null. GetServiceDelivery can
        /// therefore yield null.
        /// </summary>
        private string ServiceGelValue(ServicesGel services)
        {
            switch (services)
            {
                case ServicesGel.Express_24:
                    return "O";
                case ServicesGel.Express_48:
                    return "2";
                case ServicesGel.Express_10:
                    return "T";
                case ServicesGel.Express_12:
                    return "M";
                case ServicesGel.Express_SA:
                    return "S";
                case ServicesGel.Express_10_S:
                    return "TS";
                case ServicesGel.Palettiert_24:
                    return "P";
                case ServicesGel.Palettiert_48:
                    return "P2";
                case ServicesGel.Palettiert_10:
                    return "PT";
                case ServicesGel.Palettiert_12:
                    return "PM";
                case ServicesGel.Palettiert_SA:
                    return "PS";
                case ServicesGel.DUO_2_Mann_FVWS:
                    return "DO";
                case ServicesGel.DUO_2_M_FVWS_PAL:
                    return "DP";
                case ServicesGel.Express_ab_12:
                    return "L";
                case ServicesGel.Palettiert_ab_12:
                    return "PL";
            }
            return null;
        }


        /// <summary>
        /// Translates a two-letter country code into the name of the matching CountryGel member.
        /// The input is upper-cased first, so "at" and "AT" both match. For example, "at" becomes
        /// "AT", matches CountryGel.A and returns "A", while "PL" returns "PL". A null code throws
        /// on ToUpper, and a code with no branch, such as "US", returns null. Being static, the
        /// method needs no config instance.
        /// </summary>
        public static string CountryGelMapper(string code)
        {
            code = code.ToUpper();
            CountryGel? returnCountry = null;

            if (code == "AT") { returnCountry = CountryGel.A; }
            else if (code == "AL")
            { returnCountry = CountryGel.AL; }
            else if (code == "AD")
            { returnCountry = CountryGel.AND; }
            else if (code == "BE")
            { returnCountry = CountryGel.B; }
            else if (code == "BG")
            { returnCountry = CountryGel.BG; }
            else if (code == "BA")
            { returnCountry = CountryGel.BIH; }
            else if (code == "ME")
            { returnCountry = CountryGel.CG; }
            else if (code == "CH")
            { returnCountry = CountryGel.CH; }
            else if (code == "CZ")
            { returnCountry = CountryGel.CZ; }
            else if (code == "DE")
            { returnCountry = CountryGel.D; }
            else if (code == "DK")
            { returnCountry = CountryGel.DK; }
            else if (code == "ES")
            { returnCountry = CountryGel.E; }
            else if (code == "EE")
            { returnCountry = CountryGel.EST; }
            else if (code == "FR")
            { returnCountry = CountryGel.F; }
            else if (code == "FI")
            { returnCountry = CountryGel.FIN; }
            else if (code == "LI")
            { returnCountry = CountryGel.FL; }
            else if (code == "GB")
            { returnCountry = CountryGel.GB; }
            else if (code == "HU")
            { returnCountry = CountryGel.H; }
            else if (code == "HR")
            { returnCountry = CountryGel.HR; }
            else if (code == "IT")
            { returnCountry = CountryGel.I; }
            else if (code == "IE")
            { returnCountry = CountryGel.IRL; }
            else if (code == "XK")
            { returnCountry = CountryGel.KOS; }
            else if (code == "LU")
            { returnCountry = CountryGel.L; }
            else if (code == "LT")
            { returnCountry = CountryGel.LT; }
            else if (code == "LV")
            { returnCountry = CountryGel.LV; }
            else if (code == "MD")
            { returnCountry = CountryGel.MD; }
            else if (code == "MK")
            { returnCountry = CountryGel.MK; }
            else if (code == "ME")
            { returnCountry = CountryGel.MNE; }
            else if (code == "NO")
            { returnCountry = CountryGel.N; }
            else if (code == "NL")
            { returnCountry = CountryGel.NL; }
            else if (code == "PT")
            { returnCountry = CountryGel.P; }
            else if (code == "PL")
            { returnCountry = CountryGel.PL; }
            else if (code == "RO")
            { returnCountry = CountryGel.RO; }
            else if (code == "SE")
            { returnCountry = CountryGel.S; }
            else if (code == "SK")
            { returnCountry = CountryGel.SK; }
            else if (code == "SI")
            { returnCountry = CountryGel.SLO; }
            else if (code == "UA")
            { returnCountry = CountryGel.UA; }

            // returnCountry stays null only when no branch matched.
            if (returnCountry == null) return null;

            // ToString on the nullable enum returns the member name, not its numeric value.
            return returnCountry.ToString();
        }

        /// <summary>
        /// Replaces each Polish diacritic letter, lower and upper case, with its plain Latin
        /// letter; other characters stay as they are. For example, "Łódź" becomes "Lodz". Each
        /// Replace returns a new string, so the caller's string is not changed. A null text throws
        /// on the first Replace.
        /// </summary>
        public string ChangePolishDialect(string text)
        {
            text = text.Replace('ą', 'a');
            text = text.Replace('Ą', 'A');
            text = text.Replace('ć', 'c');
            text = text.Replace('Ć', 'C');
            text = text.Replace('ę', 'e');
            text = text.Replace('Ę', 'E');
            text = text.Replace('ł', 'l');
            text = text.Replace('Ł', 'L');
            text = text.Replace('ń', 'n');
            text = text.Replace('Ń', 'N');
            text = text.Replace('ó', 'o');
            text = text.Replace('Ó', 'O');
            text = text.Replace('ś', 's');
            text = text.Replace('Ś', 'S');
            text = text.Replace('ź', 'z');
            text = text.Replace('Ź', 'Z');
            text = text.Replace('ż', 'z');
            text = text.Replace('Ż', 'Z');

            return text;
            
        }
    }
}
