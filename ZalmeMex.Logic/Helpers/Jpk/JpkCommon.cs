/*
 * Builds LINQ to XML fragments for JPK files: a Naglowek header and a Podmiot1 entity block, each
 * in an older form and a V7 form. Callers pass in the namespaces, so the elements are placed in
 * whatever namespace the caller's root uses. The elements come back unattached, ready to be added
 * to a document. Entity data comes from a Site, and for V7 also from JpkCriteriaDto, which decides
 * between a natural person and another kind of entity.
 */
using System;
using System.Xml.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.ServiceInterfaces.DataExchange;

namespace ZalmeMex.Logic.Helpers.Jpk
{
    public static class JpkCommon
    {
        /// <summary>
        /// Children are added in a fixed sequence, and that sequence is their order in the output.
        /// </summary>
        public static XElement HeadingXML(DateTime dateFrom, DateTime dateTo, Int32 toCode, String codeSys, XNamespace nameXNamespace, Int32 formVariant, Byte purposeOfSubmission, String currency = "PLN", String schemaVersion = null)
        {
            XElement heading = new XElement(nameXNamespace + "Naglowek");
            // The element text is the first whitespace-separated token of codeSys, so "JPK_VAT
            // (3)" gives "JPK_VAT". wersjaSchemy falls back to "1-0" when no version is passed.
            heading.Add(new XElement(nameXNamespace + "KodFormularza",
                                          new XAttribute("kodSystemowy", codeSys),
                                          new XAttribute("wersjaSchemy", schemaVersion ?? "1-0"),
                codeSys.Split()[0]
            ));
            heading.Add(new XElement(nameXNamespace + "WariantFormularza", formVariant));
            heading.Add(new XElement(nameXNamespace + "CelZlozenia", purposeOfSubmission));
            // The generation time is read from the local clock when the call runs and is written
            // without a zone offset.
            heading.Add(new XElement(nameXNamespace + "DataWytworzeniaJPK", $"{DateTime.Now:yyyy-MM-ddTHH:mm:ss}"));
            heading.Add(new XElement(nameXNamespace + "DataOd", $"{dateFrom:yyyy-MM-dd}"));
            heading.Add(new XElement(nameXNamespace + "DataDo", $"{dateTo:yyyy-MM-dd}"));
            // The code is zero-padded to four digits, so 271 becomes "0271".
            heading.Add(new XElement(nameXNamespace + "KodUrzedu", toCode.ToString("D4")));


            return heading;
        }

        /// <summary>
        /// Container elements go in the tns namespace and leaf values in etd.
        /// </summary>
        public static XElement BusinessEntityXML(Site site, XNamespace tns, XNamespace etd)
        {
            XElement businessEntity = new XElement(tns + "Podmiot1");

            // The full name joins both site name lines with a single space.
            XElement subjectId = new XElement(tns + "IdentyfikatorPodmiotu",
                new XElement(etd + "NIP", site.Nip), new XElement(etd + "PelnaNazwa", site.NameLine1 + " " + site.NameLine2));
            businessEntity.Add(subjectId);

            XElement subjetctAddress = new XElement(tns + "AdresPodmiotu",
                new XElement(etd + "KodKraju", "PL"),
                new XElement(etd + "Wojewodztwo", site.Address.Province),
                new XElement(etd + "Powiat", site.Address.County),
                new XElement(etd + "Gmina", site.Address.Commune));
            // Street and apartment number are left out entirely when null, while the house number
            // is always written. This keeps Ulica before NrDomu and NrLokalu after it.
            if (site.Address.Street != null)
                subjetctAddress.Add(new XElement(etd + "Ulica", site.Address.Street));
            subjetctAddress.Add(new XElement(etd + "NrDomu", site.Address.HomeNumber));
            if (site.Address.ApartamentNumber != null)
                subjetctAddress.Add(new XElement(etd + "NrLokalu", site.Address.ApartamentNumber));
            subjetctAddress.Add(new XElement(etd + "Miejscowosc", site.Address.City));
            subjetctAddress.Add(new XElement(etd + "KodPocztowy", site.Address.PostalCode));
            businessEntity.Add(subjetctAddress);

            return businessEntity;

        }

        /// <summary>
        /// Unlike HeadingXML, the schema version and form code are fixed, and the period is given
        /// as Rok and Miesiac instead of DataOd and DataDo.
        /// </summary>
        public static XElement HeadingXMLV7(DateTime dateFrom, DateTime dateTo, Int32 toCode, String codeSys, XNamespace nameXNamespace, Int32 formVariant, Byte purposeOfSubmission)
        {
            XElement heading = new XElement(nameXNamespace + "Naglowek");
            heading.Add(new XElement(nameXNamespace + "KodFormularza",
                                         new XAttribute("kodSystemowy", codeSys),
                                         new XAttribute("wersjaSchemy", "1-2E"),
               "JPK_VAT"
           ));
            heading.Add(new XElement(nameXNamespace + "WariantFormularza", formVariant));
            heading.Add(new XElement(nameXNamespace + "CelZlozenia", purposeOfSubmission));
            heading.Add(new XElement(nameXNamespace + "DataWytworzeniaJPK", $"{DateTime.Now:yyyy-MM-ddTHH:mm:ss}"));
            heading.Add(new XElement(nameXNamespace + "KodUrzedu", toCode.ToString("D4")));
            // The year comes from dateFrom and the month from dateTo, so a range from 2020-12-01
            // to 2021-01-31 yields Rok 2020 and Miesiac 01.
            heading.Add(new XElement(nameXNamespace + "Rok", $"{dateFrom:yyyy}"));
            heading.Add(new XElement(nameXNamespace + "Miesiac", $"{dateTo:MM}"));

            return heading;
        }

        public static XElement BusinessEntityV7XML(Site site, XNamespace tns, XNamespace etd, JpkCriteriaDto criteria)
        {
            // Every element here, leaves included, uses the tns namespace, unlike
            // BusinessEntityXML.
            XElement businessEntity = new XElement(tns + "Podmiot1", new XAttribute("rola", "Podatnik"));

            // When criteria.Person is set, OsobaFizyczna is built, taking name and birth date from
            // criteria rather than the site. Otherwise the two site name lines form PelnaNazwa.
            if (criteria.Person)
            {

                XElement subject = new XElement(tns + "OsobaFizyczna");

                subject.Add(
                    new XElement(tns + "NIP", site.Nip),
                    new XElement(tns + "ImiePierwsze", criteria.FirstName),
                    new XElement(tns + "Nazwisko", criteria.LastName),
                    new XElement(tns + "DataUrodzenia", $"{criteria.DateOfBirth:yyyy-MM-dd}"),
                    new XElement(tns + "Email", site.EmailAddress),
                    new XElement(tns + "Telefon", site.Phone));

                businessEntity.Add(subject);
            }
            else
            {
                XElement subject = new XElement(tns + "OsobaNiefizyczna");
                subject.Add(new XElement(tns + "NIP", site.Nip),
                    new XElement(tns + "PelnaNazwa", site.NameLine1 + " " + site.NameLine2),
                    new XElement(tns + "Email", site.EmailAddress),
                    new XElement(tns + "Telefon", site.Phone));

                businessEntity.Add(subject);
            }

            return businessEntity;
        }
    }
}
