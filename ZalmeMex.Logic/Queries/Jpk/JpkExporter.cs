/*
 * Builds JPK audit-file XML documents with LINQ to XML: a warehouse file (JPK_MAG) from four kinds
 * of stock documents (PZ, WZ, RW, MM), and an invoice file (JPK_FA) from invoices and invoice
 * rows. Each public exporter sets the namespaces, writes a header and a taxpayer block, then
 * appends one section per document kind or one element per invoice and row. Each section or list
 * ends with a control element holding a count and a two-decimal sum. The namespace fields are
 * static and reassigned by the exporters and by the JPK_MAG helpers, while the JPK_FA helpers read
 * whatever was last assigned, so call order decides which namespace their elements get. Nested
 * classes and structs carry the input, with float amounts formatted in the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ZalmeMex.Logic.Queries.Jpk
{
    /// <summary>
    /// The class is static, so its only state is the static namespace fields below; the nested
    /// types are plain input carriers filled by callers and read by the builder methods.
    /// </summary>
    public static class JpkExporter
    {

        /// <summary>
        /// Namespace for the shared definition types (prefix etd), in which the taxpayer identity
        /// and address children are created. It is mutable: JPK_MAG and its helpers switch it to
        /// one URI, JPK_FA to another, and any helper that does not set it uses the last value
        /// assigned.
        /// </summary>
        private static XNamespace etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

        /// <summary>
        /// Main document namespace (prefix tns) for every JPK element. Its initial value is the one
        /// JPK_FA assigns, and every exporter call reassigns it, so its value at any moment depends
        /// on which method ran last.
        /// </summary>
        private static XNamespace tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2019/09/27/09271/");
        /// <summary>
        /// Declared as an xmlns prefix on the JPK_FA root only; unlike etd and tns, no method
        /// reassigns it.
        /// </summary>
        private static XNamespace kck = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/");
        /// <summary>
        /// The standard XML Schema namespace, declared with the xsd prefix on the JPK_FA root.
        /// </summary>
        private static XNamespace xsd = XNamespace.Get("http://www.w3.org/2001/XMLSchema");

        /// <summary>
        /// Exports data to JPK_MAG.
        /// </summary>
        /// <param name="dateFrom">Start date.</param>
        /// <param name="dateTo">End date.</param>
        /// <param name="toCode">Customs code of the entity to which the file is directed.</param>
        /// <param name="entity">Company.</param>
        /// <param name="warehouse">Warehouse.</param>
        /// <param name="purposeOfSubmission">Submission target - 1 - original, 2 - correction.</param>
        /// <param name="currency">Default currency code in the file.</param>
        public static XDocument JPK_MAG(DateTime dateFrom, DateTime dateTo,
                                        int toCode, Entity entity, string warehouse,
                                        Pz pz, Wz wz, Rw rw, Mm mm,
                                        byte purposeOfSubmission = 1,
                                        string currency = "PLN")
        {
            // Switch the shared namespaces to the JPK_MAG pair before any element is created. The
            // expression tns + name fixes the namespace when the element is built, so elements
            // made earlier keep whatever namespace was current then.
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            // The root is built inside the document constructor. Its xmlns attributes declare the
            // etd and tns prefixes, so the serializer writes prefixed names rather than generated
            // ones. An XML comment is its first child.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", null), new XElement(tns + "JPK",
                    new XAttribute(XNamespace.Xmlns + "etd", etd), new XAttribute(XNamespace.Xmlns + "tns", tns),
                    new XComment("Jednolity plik kontrolny dla obrotu magazynowego")
                ));

            // Fetches the root back from the document so sections can be appended; the order of
            // the Add calls below is the order of elements in the output. The entity fields are
            // read without a check, so a null entity throws NullReferenceException at the Podmiot1
            // step.
            var root = doc.Elements().First();

            // nagłówek
            root.Add(NaglowekXML(dateFrom, dateTo, toCode, "JPK_MAG (1)", purposeOfSubmission, currency));
            // dane podatnika
            root.Add(PodmiotXML(entity.entityIdentifier, entity.address));
            // magazyn
            root.Add(new XElement(tns + "Magazyn", warehouse));
            //PZ
            if (pz != null) { root.Add(PZXML(pz.values, pz.row)); }
            //WZ
            if (wz != null) { root.Add(WZXML(wz.values, wz.row)); }
            //RW
            if (rw != null) { root.Add(RWXML(rw.values, rw.row)); }
            //MM
            if (mm != null) { root.Add(MMXML(mm.values, mm.row)); }
            // Any section whose input object is null is left out. An object with empty lists still
            // produces its section, holding only a control element that counts 0 and sums 0.00.
            return doc;
        }
        /// <summary>
        /// Exports data to JPK_FA
        /// </summary>
        /// <param name="dateFrom">Start date.</param>
        /// <param name="dateTo">End date.</param>
        /// <param name="toCode">Customs code of the entity to which the file is directed.</param>
        /// <param name="entity">Company data.</param>
        /// <param name="fv">Invoices.</param>
        /// <param name="purposeOfSubmission">Submission target - 1 - original, 2 - correction.</param>
        /// <param name="currency">Default currency code in the file.</param>
        public static XDocument JPK_FA(DateTime dateFrom, DateTime dateTo,
                                        int toCode, Entity entity,
                                        Fv fv,
                                        byte purposeOfSubmission = 1,
                                        string currency = "PLN")
        {
            // Configuration
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
            // Set both namespaces before the root is built. The JPK_FA helpers do not set them and
            // create their elements in whatever tns and etd hold, so this assignment must stay
            // ahead of every helper call in this method.
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2019/09/27/09271/");
            // Unlike JPK_MAG, the document starts with only the declaration; the root is filled
            // first and added at the end.
            XDocument doc = new XDocument(
               new XDeclaration("1.0", "utf-8", null));

            // The root carries four namespace declarations and a comment. Header, taxpayer,
            // invoices, the invoice control block, rows and the row control block follow in that
            // order.
            XElement root = new XElement(tns + "JPK",
                    new XAttribute(XNamespace.Xmlns + "etd", etd), new XAttribute(XNamespace.Xmlns + "tns", tns),
                    new XAttribute(XNamespace.Xmlns + "kck", kck), new XAttribute(XNamespace.Xmlns + "xsd", xsd),
                    new XComment("Jednolity plik kontrolny dla faktur VAT")
                );

            // nagłówek
            root.Add(NaglowekXMLJPK_FA(dateFrom, dateTo, toCode, "JPK_FA (3)", purposeOfSubmission, currency));
            // dane podatnika
            root.Add(PodmiotXMLJPK_FA(entity.entityIdentifier, entity.address));

            // faktura
            double sumAllInvoicesPersentRate = 0;

            // One Faktura element is appended per invoice, in list order; a null Invoices list
            // throws on enumeration. The running total adds each invoice's float sumTotalValue,
            // the amount written as P_15, widened to double.
            foreach (var item in fv.Invoices)
            {
                XElement fakturaNode = FakturaXMLJPK_FA(item);
                // The KodWaluty child is looked up under the same tns the helper just used, so it
                // is found. This replaces the placeholder text with the currency argument; a null
                // currency makes the Value setter throw ArgumentNullException.
                fakturaNode.Element(tns + "KodWaluty").Value = currency;
                root.Add(fakturaNode);
                // Example: invoices with totals 100.00 and 23.45 leave the accumulator near 123.45
                // before rounding.
                sumAllInvoicesPersentRate += item.sumTotalValue;

            }
            // The control block holds the invoice count and the total rounded to two decimals with
            // a dot separator, for example 2 and 123.45 for the example above. With no invoices it
            // holds 0 and 0.00.
            root.Add(new XElement(tns + "FakturaCtrl",
                                    new XElement(tns + "LiczbaFaktur", fv.Invoices.Count),
                                    new XElement(tns + "WartoscFaktur", sumAllInvoicesPersentRate.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                                    ));
            // The accumulator is reused for row values, so it must be reset here or the row
            // control sum would include the invoice totals.
            sumAllInvoicesPersentRate = 0;

            // Rows are appended after FakturaCtrl as one flat list, not nested inside their
            // invoices; a row's only link to an invoice is its P_2B number. The sum adds each
            // row's value, the amount written as P_11, and a null Rows list throws here.
            foreach (var item in fv.Rows)
            {
                root.Add(FakturaWierszXML(item));
                sumAllInvoicesPersentRate += item.value;
            }
            // This uses the same double accumulation and two-decimal rounding as FakturaCtrl above.
            root.Add(new XElement(tns + "FakturaWierszCtrl",
                                    new XElement(tns + "LiczbaWierszyFaktur", fv.Rows.Count),
                                    new XElement(tns + "WartoscWierszyFaktur", sumAllInvoicesPersentRate.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                                    ));

            // The root is attached only after all children are in place; until this line the
            // document holds just the declaration.
            doc.Add(root);
            return doc;
        }

        /*  Header JPK_MAG      */
        private static XElement NaglowekXML(DateTime dateFrom, DateTime dateTo,
                                            int toCode, string codeSys,
                                            byte purposeOfSubmission = 1,
                                            string currency = "PLN")
        {
            // Resets both namespaces to the JPK_MAG pair, so the header is built in that namespace
            // no matter what tns held before.
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            XElement naglowek = new XElement(tns + "Naglowek");
            // KodFormularza gets the full system code as an attribute and its first
            // whitespace-separated word as text: "JPK_MAG (1)" gives attribute "JPK_MAG (1)" and
            // text "JPK_MAG". A code with no spaces is used whole.
            naglowek.Add(new XElement(tns + "KodFormularza",
                        new XAttribute("kodSystemowy", codeSys),
                        new XAttribute("wersjaSchemy", "1-0"),
                        codeSys.Split()[0])
                );
            // The form variant is fixed at 1 here, against 3 in the JPK_FA header.
            naglowek.Add(new XElement(tns + "WariantFormularza", 1));
            naglowek.Add(new XElement(tns + "CelZlozenia", purposeOfSubmission)); // 1 dla oryginalu, 2 dla korekty
            // The creation time is read from the local clock at call time, to the second, so two
            // runs on the same data produce different headers.
            naglowek.Add(new XElement(tns + "DataWytworzeniaJPK", $"{DateTime.Now:yyyy-MM-ddTHH:mm:ss}"));
            // Only the date parts of the range are written; any time of day in dateFrom or dateTo
            // is dropped.
            naglowek.Add(new XElement(tns + "DataOd", $"{dateFrom:yyyy-MM-dd}"));
            naglowek.Add(new XElement(tns + "DataDo", $"{dateTo:yyyy-MM-dd}"));
            // DomyslnyKodWaluty appears only in this header. The JPK_FA header has no currency
            // element and writes the currency on each invoice instead.
            naglowek.Add(new XElement(tns + "DomyslnyKodWaluty", currency));
            // D4 left-pads the office code with zeros to at least four digits: 271 becomes 0271,
            // and 1471 stays 1471. A longer number is not cut, and a negative one keeps its minus
            // sign, as in -0005.
            naglowek.Add(new XElement(tns + "KodUrzedu", toCode.ToString("D4")));
            return naglowek;
        }

        /*  Header JPK_FA       */
        private static XElement NaglowekXMLJPK_FA(DateTime dateFrom, DateTime dateTo,
                                            int toCode, string codeSys,
                                            byte purposeOfSubmission = 1,
                                            string currency = "PLN")
        {

            // Uses tns as currently set, which JPK_FA assigns just before calling this method;
            // unlike NaglowekXML, it does not set the namespaces itself.
            XElement naglowek = new XElement(tns + "Naglowek");
            // Same split as in NaglowekXML: "JPK_FA (3)" yields the text "JPK_FA".
            naglowek.Add(new XElement(tns + "KodFormularza",
                        new XAttribute("kodSystemowy", codeSys),
                        new XAttribute("wersjaSchemy", "1-0"),
                        codeSys.Split()[0])
                );
            // Variant 3 matches the number in the system code "JPK_FA (3)" that JPK_FA passes.
            naglowek.Add(new XElement(tns + "WariantFormularza", 3));
            // 1 dla oryginału, 2 dla korekty
            naglowek.Add(new XElement(tns + "CelZlozenia", purposeOfSubmission));
            naglowek.Add(new XElement(tns + "DataWytworzeniaJPK", $"{DateTime.Now:yyyy-MM-ddTHH:mm:ss}"));
            naglowek.Add(new XElement(tns + "DataOd", $"{dateFrom:yyyy-MM-dd}"));
            naglowek.Add(new XElement(tns + "DataDo", $"{dateTo:yyyy-MM-dd}"));
            // With no currency element in this header, KodUrzedu follows DataDo directly; the same
            // D4 padding turns 271 into 0271.
            naglowek.Add(new XElement(tns + "KodUrzedu", toCode.ToString("D4")));
            return naglowek;
        }

        /// <summary>
        /// Builds the Podmiot1 block from an identifier part (NIP, full name and optional REGON)
        /// and an address part. It forces the JPK_MAG namespaces first, so its output does not
        /// depend on earlier calls.
        /// </summary>
        private static XElement PodmiotXML(Entity.EntityIdentifier identy, Entity.Address adresStruct)
        {
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            XElement podmiot = new XElement(tns + "Podmiot1");
            // NIP and PelnaNazwa are always written. LINQ to XML ignores null content, so a null
            // value gives an empty element rather than leaving the element out.
            XElement idpodmiotu = new XElement(tns + "IdentyfikatorPodmiotu",
                                            new XElement(etd + "NIP", identy.nip),
                                            new XElement(etd + "PelnaNazwa", identy.CompanyName)
                                        );
            // REGON is the only optional identifier child. It is omitted when null, but an empty
            // string still writes an empty REGON element.
            if (identy.regon != null)
            {
                idpodmiotu.Add(new XElement(etd + "REGON", identy.regon));
            }
            podmiot.Add(idpodmiotu);


            // The first four address children are always written, in this order. Add appends, so
            // the steps below fix the sequence Ulica, NrDomu, NrLokalu, Miejscowosc, KodPocztowy,
            // Poczta, and a new field must be inserted at its own point.
            XElement adrespodmiotu = new XElement(tns + "AdresPodmiotu",
                                            new XElement(etd + "KodKraju", adresStruct.countryCode),
                                            new XElement(etd + "Wojewodztwo", adresStruct.voivodeship),
                                            new XElement(etd + "Powiat", adresStruct.county),
                                            new XElement(etd + "Gmina", adresStruct.municipality)
                                        );
            // Street and apartment number are the only address parts skipped when null; a null in
            // any other field gives an empty element.
            if (adresStruct.street != null)
            {
                adrespodmiotu.Add(new XElement(etd + "Ulica", adresStruct.street));
            }
            adrespodmiotu.Add(new XElement(etd + "NrDomu", adresStruct.homeNumber));
            if (adresStruct.apartmentNumber != null)
            {
                adrespodmiotu.Add(new XElement(etd + "NrLokalu", adresStruct.apartmentNumber));
            }
            adrespodmiotu.Add(new XElement(etd + "Miejscowosc", adresStruct.locality));
            adrespodmiotu.Add(new XElement(etd + "KodPocztowy", adresStruct.postCode));
            // Poczta is written only in this JPK_MAG variant; PodmiotXMLJPK_FA ends the address at
            // KodPocztowy.
            adrespodmiotu.Add(new XElement(etd + "Poczta", adresStruct.postOffice));

            podmiot.Add(adrespodmiotu);

            return podmiot;
        }

        /// <summary>
        /// Same structure as PodmiotXML, but with no namespace reset and no Poczta. Its elements
        /// use the tns and etd values that JPK_FA set.
        /// </summary>
        private static XElement PodmiotXMLJPK_FA(Entity.EntityIdentifier identy, Entity.Address adresStruct)
        {

            XElement podmiot = new XElement(tns + "Podmiot1");
            XElement idpodmiotu = new XElement(tns + "IdentyfikatorPodmiotu",
                                            new XElement(etd + "NIP", identy.nip),
                                            new XElement(etd + "PelnaNazwa", identy.CompanyName)
                                        );
            // As in PodmiotXML, REGON is left out only when null.
            if (identy.regon != null)
            {
                idpodmiotu.Add(new XElement(etd + "REGON", identy.regon));
            }
            podmiot.Add(idpodmiotu);


            XElement adrespodmiotu = new XElement(tns + "AdresPodmiotu",
                                            new XElement(etd + "KodKraju", adresStruct.countryCode),
                                            new XElement(etd + "Wojewodztwo", adresStruct.voivodeship),
                                            new XElement(etd + "Powiat", adresStruct.county),
                                            new XElement(etd + "Gmina", adresStruct.municipality)
                                        );
            // Street and apartment number are optional; all other address fields are written even
            // when null.
            if (adresStruct.street != null)
            {
                adrespodmiotu.Add(new XElement(etd + "Ulica", adresStruct.street));
            }
            adrespodmiotu.Add(new XElement(etd + "NrDomu", adresStruct.homeNumber));
            if (adresStruct.apartmentNumber != null)
            {
                adrespodmiotu.Add(new XElement(etd + "NrLokalu", adresStruct.apartmentNumber));
            }
            adrespodmiotu.Add(new XElement(etd + "Miejscowosc", adresStruct.locality));
            // The address ends here, so Entity.Address.postOffice is not read for JPK_FA.
            adrespodmiotu.Add(new XElement(etd + "KodPocztowy", adresStruct.postCode));

            podmiot.Add(adrespodmiotu);

            return podmiot;
        }

        // JPK_MAG Body

        private static XElement PZXML(List<Pz.ValuePz> values, List<Pz.RowPz> rows)
        {
            // Resets to the JPK_MAG namespaces, then writes all header entries, then all rows,
            // then the control element; the section keeps that three-part order.
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            XElement pzxml = new XElement(tns + "PZ");
            // Each entry gives one PZWartosc, in list order. Dates are written as yyyy-MM-dd and
            // the amount to two decimals with a dot, so 1234.5 becomes 1234.50.
            foreach (var item in values)
            {
                XElement pzWartosc = new XElement(tns + "PZWartosc",
                                                     new XElement(tns + "NumerPZ", item.number),
                                                     new XElement(tns + "DataPZ", $"{item.date:yyyy-MM-dd}"),
                                                     new XElement(tns + "WartoscPZ", item.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                                                     new XElement(tns + "DataOtrzymaniaPZ", $"{item.receivedDate:yyyy-MM-dd}"),
                                                     new XElement(tns + "Dostawca", item.supplier)
                                                 );

                // The invoice number and invoice date are handled independently: either, both or
                // neither may be written, each only when present.
                if (item.FVNumber != null)
                {
                    pzWartosc.Add(new XElement(tns + "NumerFaPZ", item.FVNumber));
                }
                if (item.FVDate.HasValue)
                {
                    // FVDate is nullable, but the HasValue check above means the format always
                    // receives a date here.
                    pzWartosc.Add(new XElement(tns + "DataFaPZ", $"{item.FVDate:yyyy-MM-dd}"));
                }
                pzxml.Add(pzWartosc);
            }
            // Rows follow all entries and are tied to them only by Numer2PZ; the code does not
            // check that the number exists among the entries.
            foreach (var item2 in rows)
            {
                XElement pzWiersz = new XElement(tns + "PZWiersz", new XElement(tns + "Numer2PZ", item2.number));

                // The goods code is optional and, when present, sits between the number and the
                // name.
                if (item2.codeMerchandise != null)
                {
                    pzWiersz.Add(new XElement(tns + "KodTowaruPZ", item2.codeMerchandise));
                }
                // Quantity uses six decimals, so 2.5 becomes 2.500000, while price and value use
                // two. The line value is written as given, not computed from quantity and price.
                pzWiersz.Add(
                    new XElement(tns + "NazwaTowaruPZ", item2.nameMerchandise),
                    new XElement(tns + "IloscPrzyjetaPZ", item2.quantity.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "JednostkaMiaryPZ", item2.unit),
                    new XElement(tns + "CenaJednPZ", item2.unitPrice.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "WartoscPozycjiPZ", item2.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))

                );
                pzxml.Add(pzWiersz);
            }
            // The control block counts and sums the entries, not the rows: entries of 100.10 and
            // 50 give LiczbaPZ 2 and SumaPZ 150.10, and an empty list gives 0 and 0.00.
            pzxml.Add(new XElement(tns + "PZCtrl",
                                   new XElement(tns + "LiczbaPZ", values.Count),
                                   new XElement(tns + "SumaPZ", values.Sum(i => i.value).ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                   ));
            return pzxml;
        }

        /// <summary>
        /// Mirrors PZXML with WZ element names. The recipient goes to OdbiorcaWZ, and receivedDate
        /// is written as DataWydaniaWZ.
        /// </summary>
        private static XElement WZXML(List<Wz.ValueWz> values, List<Wz.RowWz> rows)
        {
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            XElement wzxml = new XElement(tns + "WZ");
            // One WZWartosc per entry in list order, with the same date and two-decimal formats as
            // PZ.
            foreach (var item in values)
            {
                XElement wzWartosc = new XElement(tns + "WZWartosc",
                                                    new XElement(tns + "NumerWZ", item.number),
                                                    new XElement(tns + "DataWZ", $"{item.date:yyyy-MM-dd}"),
                                                    new XElement(tns + "WartoscWZ", item.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                                                    new XElement(tns + "DataWydaniaWZ", $"{item.receivedDate:yyyy-MM-dd}"),
                                                    new XElement(tns + "OdbiorcaWZ", item.recipient)
                                                 );

                // The invoice number and invoice date are each optional and written only when set.
                if (item.FVNumber != null)
                {
                    wzWartosc.Add(new XElement(tns + "NumerFaWZ", item.FVNumber));
                }
                if (item.FVDate.HasValue)
                {
                    wzWartosc.Add(new XElement(tns + "DataFaWZ", $"{item.FVDate:yyyy-MM-dd}"));
                }
                wzxml.Add(wzWartosc);
            }
            // Rows come after all entries and link to them only through Numer2WZ.
            foreach (var item2 in rows)
            {
                XElement wzWiersz = new XElement(tns + "WZWiersz", new XElement(tns + "Numer2WZ", item2.number));

                if (item2.codeMerchandise != null)
                {
                    wzWiersz.Add(new XElement(tns + "KodTowaruWZ", item2.codeMerchandise));
                }
                // Quantity uses six decimals and the money fields two, as in PZXML; the goods code
                // above is the only optional row child.
                wzWiersz.Add(
                    new XElement(tns + "NazwaTowaruWZ", item2.nameMerchandise),
                    new XElement(tns + "IloscWydanaWZ", item2.quantity.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "JednostkaMiaryWZ", item2.unit),
                    new XElement(tns + "CenaJednWZ", item2.unitPrice.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "WartoscPozycjiWZ", item2.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))

                );
                wzxml.Add(wzWiersz);
            }
            // Counts and sums the entries only; the rows do not affect WZCtrl.
            wzxml.Add(new XElement(tns + "WZCtrl",
                                   new XElement(tns + "LiczbaWZ", values.Count),
                                   new XElement(tns + "SumaWZ", values.Sum(i => i.value).ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                   ));
            return wzxml;
        }

        /// <summary>
        /// Same three-part layout as PZXML for RW entries. These have no counterparty or invoice
        /// fields; they have optional SkadRW and DokadRW instead, and releaseDate is written as
        /// DataWydaniaRW.
        /// </summary>
        private static XElement RWXML(List<Rw.ValueRw> values, List<Rw.RowRw> rows)
        {
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            XElement rwxml = new XElement(tns + "RW");
            foreach (var item in values)
            {
                XElement rwWartosc = new XElement(tns + "RWWartosc",
                                                     new XElement(tns + "NumerRW", item.number),
                                                     new XElement(tns + "DataRW", $"{item.date:yyyy-MM-dd}"),
                                                     new XElement(tns + "WartoscRW", item.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                                                     new XElement(tns + "DataWydaniaRW", $"{item.releaseDate:yyyy-MM-dd}")
                                                 );
                // Source and destination are independent; each is omitted when null.
                if (item.whence != null)
                {
                    rwWartosc.Add(new XElement(tns + "SkadRW", item.whence));
                }
                if (item.toWhere != null)
                {
                    rwWartosc.Add(new XElement(tns + "DokadRW", item.toWhere));
                }
                rwxml.Add(rwWartosc);
            }
            foreach (var item2 in rows)
            {
                // Each row starts with the entry number it belongs to; there is no check that a
                // matching entry exists.
                XElement rwWiersz = new XElement(tns + "RWWiersz", new XElement(tns + "Numer2RW", item2.number));
                if (item2.codeMerchandise != null)
                {
                    rwWiersz.Add(new XElement(tns + "KodTowaruRW", item2.codeMerchandise));
                }
                // Row formats match the other sections: quantity to six decimals, unit price and
                // line value to two.
                rwWiersz.Add(
                                    new XElement(tns + "NazwaTowaruRW", item2.nameMerchandise),
                                    new XElement(tns + "IloscWydanaRW", item2.quantity.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                                    new XElement(tns + "JednostkaMiaryRW", item2.unit),
                                    new XElement(tns + "CenaJednRW", item2.unitPrice.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                                    new XElement(tns + "WartoscPozycjiRW", item2.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))

                );
                rwxml.Add(rwWiersz);
            }
            // The control block counts and sums the entry values only; an empty entry list gives 0
            // and 0.00.
            rwxml.Add(new XElement(tns + "RWCtrl",
                                           new XElement(tns + "LiczbaRW", values.Count),
                                           new XElement(tns + "SumaRW", values.Sum(i => i.value).ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                           ));
            return rwxml;
        }

        /// <summary>
        /// Same layout as RWXML with MM element names, including the optional SkadMM and DokadMM.
        /// </summary>
        private static XElement MMXML(List<Mm.ValueMm> values, List<Mm.RowMm> rows)
        {
            etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
            XElement mmxml = new XElement(tns + "MM");
            foreach (var item in values)
            {
                XElement mmWartosc = new XElement(tns + "MMWartosc",
                                                     new XElement(tns + "NumerMM", item.number),
                                                     new XElement(tns + "DataMM", $"{item.date:yyyy-MM-dd}"),
                                                     new XElement(tns + "WartoscMM", item.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                                                     new XElement(tns + "DataWydaniaMM", $"{item.releaseDate:yyyy-MM-dd}")
                                                 );
                // Source and destination are written only when non-null, source first.
                if (item.whence != null)
                {
                    mmWartosc.Add(new XElement(tns + "SkadMM", item.whence));
                }
                if (item.toWhere != null)
                {
                    mmWartosc.Add(new XElement(tns + "DokadMM", item.toWhere));
                }
                mmxml.Add(mmWartosc);
            }
            foreach (var item2 in rows)
            {
                // Rows are tied to entries only by Numer2MM.
                XElement mmWiersz = new XElement(tns + "MMWiersz", new XElement(tns + "Numer2MM", item2.number));
                if (item2.codeMerchandise != null)
                {
                    mmWiersz.Add(new XElement(tns + "KodTowaruMM", item2.codeMerchandise));
                }
                mmWiersz.Add(
                                    new XElement(tns + "NazwaTowaruMM", item2.nameMerchandise),
                                    new XElement(tns + "IloscWydanaMM", item2.quantity.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                                    new XElement(tns + "JednostkaMiaryMM", item2.unit),
                                    new XElement(tns + "CenaJednMM", item2.unitPrice.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                                    new XElement(tns + "WartoscPozycjiMM", item2.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))

                );
                mmxml.Add(mmWiersz);
            }
            // The count and sum cover the entries only, so rows listed without a matching entry do
            // not change MMCtrl.
            mmxml.Add(new XElement(tns + "MMCtrl",
                                           new XElement(tns + "LiczbaMM", values.Count),
                                           new XElement(tns + "SumaMM", values.Sum(i => i.value).ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                           ));
            return mmxml;
        }

        /// <summary>
        /// Builds one Faktura element in the current tns. The order of the Add calls below is the
        /// order of children in the output, so any new field must be added at the matching point.
        /// </summary>
        private static XElement FakturaXMLJPK_FA(Invoice invoice)
        {

            XElement fakturaNode = new XElement(tns + "Faktura");
            // KodWaluty is written as "PLN" here; JPK_FA replaces it with the currency it was given.
            fakturaNode.Add(new XElement(tns + "KodWaluty", "PLN"),
                                        new XElement(tns + "P_1", $"{invoice.date:yyyy-MM-dd}"),
                                        new XElement(tns + "P_2A", invoice.number),
                                        new XElement(tns + "P_3A", invoice.nameBuyer),
                                        new XElement(tns + "P_3B", invoice.addressBuyer),
                                        new XElement(tns + "P_3C", invoice.nameSeller),
                                        new XElement(tns + "P_3D", invoice.addressSeller));
            // Country codes and NIPs of the seller and the buyer are each written only when
            // non-null, independently of one another.
            if (invoice.codeCountryNipTaxPayer != null)
            {
                fakturaNode.Add(new XElement(tns + "P_4A", invoice.codeCountryNipTaxPayer));
            }
            if (invoice.nipTaxPayer != null)
            {
                fakturaNode.Add(new XElement(tns + "P_4B", invoice.nipTaxPayer));
            }
            if (invoice.codeCountryNipBuyer != null)
            {
                fakturaNode.Add(new XElement(tns + "P_5A", invoice.codeCountryNipBuyer));
            }
            if (invoice.nipBuyer != null)
            {
                fakturaNode.Add(new XElement(tns + "P_5B", invoice.nipBuyer));
            }
            // P_6 appears only when a delivery date is set and differs from the invoice date. The
            // comparison includes the time of day, so the same day at a different time still
            // writes P_6.
            if (invoice.deliveryDate != null && invoice.deliveryDate != invoice.date)
            {
                fakturaNode.Add(new XElement(tns + "P_6", $"{invoice.deliveryDate:yyyy-MM-dd}"));
            }



            // Stawki VAT
            if (invoice.vat23 != null)
            {
                // Each filled rate bucket writes its net amount as P_13_n and its tax as P_14_n:
                // vat23 maps to n=1, vat8 to 2, vat5 to 3, vatReserve1 to 4 and vatReserve2 to 5.
                // A null bucket writes nothing.
                fakturaNode.Add(
                    new XElement(tns + "P_13_1", invoice.vat23.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "P_14_1", invoice.vat23.Value.vat.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                );
            }
            if (invoice.vat8 != null)
            {
                fakturaNode.Add(
                    new XElement(tns + "P_13_2", invoice.vat8.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "P_14_2", invoice.vat8.Value.vat.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                );
            }
            if (invoice.vat5 != null)
            {
                fakturaNode.Add(
                    new XElement(tns + "P_13_3", invoice.vat5.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "P_14_3", invoice.vat5.Value.vat.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                );
            }
            if (invoice.vatReserve1 != null)
            {
                fakturaNode.Add(
                    new XElement(tns + "P_13_4", invoice.vatReserve1.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "P_14_4", invoice.vatReserve1.Value.vat.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                );
            }
            if (invoice.vatReserve2 != null)
            {
                fakturaNode.Add(
                    new XElement(tns + "P_13_5", invoice.vatReserve2.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                    new XElement(tns + "P_14_5", invoice.vatReserve2.Value.vat.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                );
            }
            // vat0 and vatFree write only a net amount, P_13_6 and P_13_7; their vat part is not
            // read.
            if (invoice.vat0 != null)
            {
                fakturaNode.Add(new XElement(tns + "P_13_6", invoice.vat0.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            }
            if (invoice.vatFree != null)
            {
                fakturaNode.Add(new XElement(tns + "P_13_7", invoice.vatFree.Value.netto.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            // P_15 is the invoice total. cashMetchod, selfBilling, reverseVat and splitPayment
            // become P_16, P_17, P_18 and P_18A, each written as true or false through LINQ to
            // XML's boolean conversion.
            fakturaNode.Add(
                new XElement(tns + "P_15", invoice.sumTotalValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_16", invoice.cashMetchod),
                new XElement(tns + "P_17", invoice.selfBilling),
                new XElement(tns + "P_18", invoice.reverseVat),
                new XElement(tns + "P_18A", invoice.splitPayment)
                );

            // P_19 is true when exemption grounds are given. Each of a, b and c is added only when
            // non-null, so grounds with all three null still write P_19 true with nothing after
            // it.
            if (invoice.vatFreeLaw != null)
            {
                fakturaNode.Add(new XElement(tns + "P_19", true));
                Invoice.VatFreeLaw law = invoice.vatFreeLaw.Value;

                if (law.a != null)
                {
                    fakturaNode.Add(new XElement(tns + "P_19a", law.a));
                }
                if (law.b != null)
                {
                    fakturaNode.Add(new XElement(tns + "P_19b", law.b));
                }
                if (law.c != null)
                {
                    fakturaNode.Add(new XElement(tns + "P_19c", law.c));
                }

            }
            else
            {
                fakturaNode.Add(new XElement(tns + "P_19", false));
            }
            // P_20, P_21 and P_22 follow one pattern: a lone false when the group is null,
            // otherwise true followed by its details, where a null string becomes an empty
            // element.
            if (invoice.propertyExecutions == null)
            {
                fakturaNode.Add(new XElement(tns + "P_20", false));
            }
            else
            {
                fakturaNode.Add(
                    new XElement(tns + "P_20", true),
                    new XElement(tns + "P_20a", invoice.propertyExecutions.Value.name),
                    new XElement(tns + "P_20b", invoice.propertyExecutions.Value.address)
                );
            }
            if (invoice.representative == null)
            {

                fakturaNode.Add(new XElement(tns + "P_21", false));

            }
            else
            {
                var rep = invoice.representative.Value;
                fakturaNode.Add(
                new XElement(tns + "P_21", true),
                new XElement(tns + "P_21a", rep.name),
                new XElement(tns + "P_21b", rep.address),
                new XElement(tns + "P_21c", rep.numberId)
                );

            }
            // The vehicle release date is formatted as yyyy-MM-dd; mileage and working hours are
            // passed through unchanged as strings.
            if (invoice.vehicle != null)
            {
                fakturaNode.Add(
                    new XElement(tns + "P_22", true),
                    new XElement(tns + "P_22A", $"{invoice.vehicle.Value.releaseDate:yyyy-MM-dd}"),
                    new XElement(tns + "P_22B", invoice.vehicle.Value.mileage),
                    new XElement(tns + "P_22C", invoice.vehicle.Value.workingHours)
                    );
            }
            else
            {
                fakturaNode.Add(new XElement(tns + "P_22", false));
            }

            // P_23 and P_106E_2 are plain flags and are always written.
            fakturaNode.Add(
                new XElement(tns + "P_23", invoice.threeWayTransaction),
                new XElement(tns + "P_106E_2", invoice.tourism)
                );

            if (invoice.art == null)
            {
                fakturaNode.Add(new XElement(tns + "P_106E_3", false));
            }
            else
            {
                // The description is picked by the Art value's integer: uesrGoods 0, worksOfArt 1
                // and antiques 2 index this array, so reordering either the enum or the array
                // changes the text. A value outside 0 to 2 throws IndexOutOfRangeException.
                var temp = new string[] { "procedura marży - towary używane", "procedura marży - dzieła sztuki", "procedura marży - przedmioty kolekcjonerskie i antyki" };
                fakturaNode.Add(
                    new XElement(tns + "P_106E_3", true),
                    new XElement(tns + "P_106E_3A", temp[(int)invoice.art.Value])
                );

            }
            // The invoice kind depends on which of typeCorrection and typeAdvance is set. Neither
            // gives VAT; only a correction gives KOREKTA with its three details; only an advance
            // gives ZAL; both give the literal text BŁĄD.
            if (invoice.typeCorrection == null && invoice.typeAdvance == null)
            {
                fakturaNode.Add(new XElement(tns + "RodzajFaktury", "VAT"));
            }
            else if (invoice.typeCorrection != null && invoice.typeAdvance == null)
            {
                fakturaNode.Add(
                    new XElement(tns + "RodzajFaktury", "KOREKTA"),
                    new XElement(tns + "PrzyczynaKorekty", invoice.typeCorrection.Value.reasonCorrection),
                    new XElement(tns + "NrFaKorygowanej", invoice.typeCorrection.Value.numberInvoiceCorrection),
                    new XElement(tns + "OkresFaKorygowanej", invoice.typeCorrection.Value.periodCorrectingInvoice)
                );
            }
            else if (invoice.typeCorrection == null && invoice.typeAdvance != null)
            {
                fakturaNode.Add(new XElement(tns + "RodzajFaktury", "ZAL"));
                // NrFaZaliczkowej is filled with this invoice's own number.
                fakturaNode.Add(new XElement(tns + "NrFaZaliczkowej", invoice.number));
            }
            else
            {
                fakturaNode.Add(new XElement(tns + "RodzajFaktury", "BŁĄD"));
            }
            return fakturaNode;
        }

        /// <summary>
        /// Builds one FakturaWiersz in the current tns. Quantity is written with six decimals and
        /// every amount with two.
        /// </summary>
        private static XElement FakturaWierszXML(RowInvoice rowInvoice)
        {
            XElement fakturaWiersz = new XElement(tns + "FakturaWiersz");
            fakturaWiersz.Add(
                new XElement(tns + "P_2B", rowInvoice.number),
                new XElement(tns + "P_7", rowInvoice.name),
                new XElement(tns + "P_8A", rowInvoice.unit),
                new XElement(tns + "P_8B", rowInvoice.quantity.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_9A", rowInvoice.unitPrice.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))

                );
            // Gross unit price, discount and gross value are optional and skipped when null. After
            // the null check, GetValueOrDefault returns the stored value.
            if (rowInvoice.grossUnitPrice != null)
            {
                fakturaWiersz.Add(new XElement(tns + "P_9B", rowInvoice.grossUnitPrice.GetValueOrDefault().ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            if (rowInvoice.discounts != null)
            {
                fakturaWiersz.Add(new XElement(tns + "P_10", rowInvoice.discounts.GetValueOrDefault().ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            fakturaWiersz.Add(
                new XElement(tns + "P_11", rowInvoice.value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))
                );
            if (rowInvoice.grossValue != null)
            {
                fakturaWiersz.Add(new XElement(tns + "P_11A", rowInvoice.grossValue.GetValueOrDefault().ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            // P_12 is the text zw for the free member and otherwise the enum's integer, so tax8
            // writes 8 and tax0 writes 0. Because free is 100, its number does not coincide with
            // any rate.
            if (RowInvoice.Tax.free == rowInvoice.tax)
            {
                fakturaWiersz.Add(new XElement(tns + "P_12", "zw"));
            }
            else
            {
                fakturaWiersz.Add(new XElement(tns + "P_12", (int)rowInvoice.tax));
            }


            return fakturaWiersz;
        }
        /// <summary>
        /// Holds the entries and rows passed to PZXML. The constructor stores the list references
        /// it is given without checking them, so a null list throws when PZXML enumerates it.
        /// </summary>
        public class Pz
        {
            public List<RowPz> row;
            public List<ValuePz> values;
            public Pz(List<ValuePz> valuePzs, List<RowPz> rowPzs)
            {
                values = valuePzs;
                row = rowPzs;
            }
            /// <summary>
            /// One goods line. codeMerchandise is its only optional field; it defaults to null,
            /// which makes PZXML leave out KodTowaruPZ.
            /// </summary>
            public struct RowPz
            {
                public string number;
                public string codeMerchandise;
                public string nameMerchandise;
                public string unit;
                public float quantity;
                public float unitPrice;
                public float value;
                public RowPz(string number, string nameMerchandise, string unit, float quantity, float unitPrice, float value, string codeMerchandise = null)
                {
                    this.number = number;
                    this.nameMerchandise = nameMerchandise;
                    this.unit = unit;
                    this.quantity = quantity;
                    this.unitPrice = unitPrice;
                    this.value = value;
                    this.codeMerchandise = codeMerchandise;
                }


            }
            /// <summary>
            /// One document entry. FVDate and FVNumber default to null and decide whether the
            /// invoice elements are written; value feeds both WartoscPZ and the SumaPZ total.
            /// </summary>
            public struct ValuePz
            {
                public string number;
                public string supplier;
                public string FVNumber;
                public float value;
                public DateTime date;
                public DateTime receivedDate;
                public DateTime? FVDate;
                public ValuePz(string number, string supplier, float value, DateTime date, DateTime receivedDate, DateTime? FVDate = null, string FVNumber = null)
                {
                    this.number = number;
                    this.supplier = supplier;
                    this.FVNumber = FVNumber;
                    this.date = date;
                    this.value = value;
                    this.receivedDate = receivedDate;
                    this.FVDate = FVDate;

                }

            }

        }
        /// <summary>
        /// Holds the entries and rows passed to WZXML, stored as given.
        /// </summary>
        public class Wz
        {
            public List<RowWz> row;
            public List<ValueWz> values;
            public Wz(List<ValueWz> valueWzs, List<RowWz> rowWzs)
            {
                values = valueWzs;
                row = rowWzs;
            }
            /// <summary>
            /// One WZ entry. recipient becomes OdbiorcaWZ and receivedDate becomes DataWydaniaWZ;
            /// the optional invoice number and date default to null.
            /// </summary>
            public struct ValueWz
            {
                public string number;
                public string recipient;
                public string FVNumber;
                public float value;
                public DateTime date;
                public DateTime receivedDate;
                public DateTime? FVDate;
                public ValueWz(string number, string recipient, float value, DateTime date, DateTime receivedDate, DateTime? FVDate = null, string FVNumber = null)
                {
                    this.number = number;
                    this.recipient = recipient;
                    this.FVNumber = FVNumber;
                    this.date = date;
                    this.value = value;
                    this.receivedDate = receivedDate;
                    this.FVDate = FVDate;

                }
            }

            /// <summary>
            /// One WZ goods line, with the same shape as RowPz; a null codeMerchandise omits
            /// KodTowaruWZ.
            /// </summary>
            public struct RowWz
            {
                public string number;
                public string codeMerchandise;
                public string nameMerchandise;
                public string unit;
                public float quantity;
                public float unitPrice;
                public float value;
                public RowWz(string number, string nameMerchandise, string unit, float quantity, float unitPrice, float value, string codeMerchandise = null)
                {
                    this.number = number;
                    this.nameMerchandise = nameMerchandise;
                    this.unit = unit;
                    this.quantity = quantity;
                    this.unitPrice = unitPrice;
                    this.value = value;
                    this.codeMerchandise = codeMerchandise;
                }
            }
        }
        /// <summary>
        /// Holds the entries and rows passed to RWXML, stored as given.
        /// </summary>
        public class Rw
        {
            public List<RowRw> row;
            public List<ValueRw> values;
            public Rw(List<ValueRw> valueRws, List<RowRw> rowRws)
            {
                values = valueRws;
                row = rowRws;
            }
            /// <summary>
            /// One RW entry. whence and toWhere are optional and default to null, which omits
            /// SkadRW and DokadRW.
            /// </summary>
            public struct ValueRw
            {
                public string number;
                public string whence;
                public string toWhere;
                public float value;
                public DateTime date;
                public DateTime releaseDate;
                public ValueRw(string number, float value, DateTime date, DateTime releaseDate, string whence = null, string toWhere = null)
                {
                    this.number = number;
                    this.value = value;
                    this.date = date;
                    this.releaseDate = releaseDate;
                    this.whence = whence;
                    this.toWhere = toWhere;
                }
            }
            /// <summary>
            /// One RW goods line; only codeMerchandise is optional.
            /// </summary>
            public struct RowRw
            {
                public string number;
                public string codeMerchandise;
                public string nameMerchandise;
                public string unit;
                public float quantity;
                public float unitPrice;
                public float value;
                public RowRw(string number, string nameMerchandise, string unit, float quantity, float unitPrice, float value, string codeMerchandise = null)
                {
                    this.number = number;
                    this.nameMerchandise = nameMerchandise;
                    this.unit = unit;
                    this.quantity = quantity;
                    this.unitPrice = unitPrice;
                    this.value = value;
                    this.codeMerchandise = codeMerchandise;
                }
            }
        }
        /// <summary>
        /// Holds the entries and rows passed to MMXML, stored as given.
        /// </summary>
        public class Mm
        {
            public List<RowMm> row;
            public List<ValueMm> values;
            public Mm(List<ValueMm> valueMms, List<RowMm> rowsMms)
            {
                values = valueMms;
                row = rowsMms;
            }
            /// <summary>
            /// One MM entry, shaped like ValueRw; null whence or toWhere omits SkadMM or DokadMM.
            /// </summary>
            public struct ValueMm
            {
                public string number;
                public string whence;
                public string toWhere;
                public float value;
                public DateTime date;
                public DateTime releaseDate;
                public ValueMm(string number, float value, DateTime date, DateTime releaseDate, string whence = null, string toWhere = null)
                {
                    this.number = number;
                    this.value = value;
                    this.date = date;
                    this.releaseDate = releaseDate;
                    this.whence = whence;
                    this.toWhere = toWhere;
                }
            }
            /// <summary>
            /// One MM goods line; only codeMerchandise is optional.
            /// </summary>
            public struct RowMm
            {
                public string number;
                public string codeMerchandise;
                public string nameMerchandise;
                public string unit;
                public float quantity;
                public float unitPrice;
                public float value;
                public RowMm(string number, string nameMerchandise, string unit, float quantity, float unitPrice, float value, string codeMerchandise = null)
                {
                    this.number = number;
                    this.nameMerchandise = nameMerchandise;
                    this.unit = unit;
                    this.quantity = quantity;
                    this.unitPrice = unitPrice;
                    this.value = value;
                    this.codeMerchandise = codeMerchandise;
                }
            }
        }

        /// <summary>
        /// Input for JPK_FA: invoices and rows in two separate lists, both of which must be
        /// non-null. Rows are not grouped under invoices and link to them only by number.
        /// </summary>
        public class Fv
        {
            public List<Invoice> Invoices { get; set; }

            public List<RowInvoice> Rows { get; set; }
        }
        /// <summary>
        /// Taxpayer data for both Podmiot1 builders. Both members are structs, so an Entity always
        /// has them, with null strings wherever nothing was set.
        /// </summary>
        public class Entity
        {
            public EntityIdentifier entityIdentifier;
            public Address address;
            /// <summary>
            /// Null street or apartmentNumber leaves its element out; any other null field gives an
            /// empty element. postOffice is read only for JPK_MAG.
            /// </summary>
            public struct Address
            {
                public string voivodeship;
                public string county;
                public string municipality;
                public string homeNumber;
                public string locality;
                public string postCode;
                public string postOffice;
                public string countryCode;
                public string street;
                public string apartmentNumber;
            }
            /// <summary>
            /// CompanyName is written as PelnaNazwa; regon is optional and omitted when null.
            /// </summary>
            public struct EntityIdentifier
            {
                public string CompanyName;
                public string nip;
                public string regon;
            }
        }

        /// <summary>
        /// Input for one Faktura element. Its nullable struct groups act as switches: a null group
        /// writes only a false flag or nothing, while a set group writes its details.
        /// </summary>
        public struct Invoice
        {
            /// <summary>
            /// Only the date, number, buyer and seller names and addresses, and the total are
            /// required; everything else defaults to null or false. The SplitPayment parameter
            /// fills the splitPayment field.
            /// </summary>
            public Invoice(DateTime date, string number,
                            string nameBuyer, string addressBuyer,
                            string nameSeller, string addressSeller,
                            float sumTotalValue,
                            Value? vat23 = null, Value? vat8 = null, Value? vat5 = null,
                            Value? vatReserve1 = null, Value? vatReserve2 = null, Value? vat0 = null,
                            Value? vatFree = null, VatFreeLaw? vatFreeLaw = null,
                            TypeAdvance? typeAdvance = null, TypeCorrection? typeCorrection = null,
                            Executions? propertyExecutions = null,
                            Representative? representative = null, Vehicle? vehicle = null,
                            bool threeWayTransaction = false, bool tourism = false,
                            Art? art = null,
                            string codeCountryNipBuyer = null, string codeCountryNipTaxPayer = null,
                            string nipBuyer = null, string nipTaxPayer = null,
                            DateTime? deliveryDate = null,
                            bool selfBilling = false, bool cashMetchod = false,
                            bool reverseVat = false, bool SplitPayment = false)
            {
                this.date = date;
                this.number = number;

                this.nameBuyer = nameBuyer;
                this.addressBuyer = addressBuyer;
                this.addressSeller = addressSeller;
                this.nameSeller = nameSeller;

                this.codeCountryNipTaxPayer = codeCountryNipTaxPayer;
                this.nipTaxPayer = nipTaxPayer;
                this.codeCountryNipBuyer = codeCountryNipBuyer;
                this.nipBuyer = nipBuyer;
                this.deliveryDate = deliveryDate;

                this.vat23 = vat23;
                this.vat8 = vat8;
                this.vat5 = vat5;
                this.vat0 = vat0;
                this.vatReserve1 = vatReserve1;
                this.vatReserve2 = vatReserve2;
                this.vatFree = vatFree;
                this.sumTotalValue = sumTotalValue;
                this.cashMetchod = cashMetchod;
                this.selfBilling = selfBilling;
                this.reverseVat = reverseVat;
                this.splitPayment = SplitPayment;
                this.vatFreeLaw = vatFreeLaw;

                this.propertyExecutions = propertyExecutions;
                this.representative = representative;
                this.vehicle = vehicle;

                this.threeWayTransaction = threeWayTransaction;
                this.tourism = tourism;
                this.art = art;

                this.typeCorrection = typeCorrection;
                this.typeAdvance = typeAdvance;

            }


            public DateTime date;
            public string number;
            public string nameBuyer;

            public string addressBuyer;
            public string nameSeller;

            public string addressSeller;
            public string codeCountryNipBuyer;
            public string nipBuyer;

            public string codeCountryNipTaxPayer;
            public string nipTaxPayer;

            /// <summary>
            /// Written as P_6 only when set and different from date, comparing the time as well.
            /// </summary>
            public DateTime? deliveryDate;

            /// <summary>
            /// Rate buckets, each a net and tax pair. Their field order matches P_13_1 to P_13_7,
            /// and vat0 and vatFree contribute only their net.
            /// </summary>
            public Value? vat23;
            public Value? vat8;
            public Value? vat5;
            public Value? vatReserve1;
            public Value? vatReserve2;
            public Value? vat0;
            public Value? vatFree;
            /// <summary>
            /// Written as P_15 and added into WartoscFaktur by JPK_FA.
            /// </summary>
            public float sumTotalValue;

            /// <summary>
            /// These four flags become P_16, P_17, P_18 and P_18A, in that order.
            /// </summary>
            public bool cashMetchod;
            public bool selfBilling;
            public bool reverseVat;
            public bool splitPayment;

            /// <summary>
            /// A non-null value sets P_19 to true even if all three of its texts are null.
            /// </summary>
            public VatFreeLaw? vatFreeLaw;

            public Executions? propertyExecutions;

            public Representative? representative;

            public Vehicle? vehicle;

            public bool threeWayTransaction;
            public bool tourism;


            /// <summary>
            /// Null writes P_106E_3 false; a set value picks one of three description texts by its
            /// integer.
            /// </summary>
            public Art? art;


            /// <summary>
            /// Setting both of these makes the written invoice kind BŁĄD instead of VAT, KOREKTA or
            /// ZAL.
            /// </summary>
            public TypeCorrection? typeCorrection;
            public TypeAdvance? typeAdvance;

            /// <summary>
            /// Net and tax pair for one rate bucket; vat0 and vatFree use only netto.
            /// </summary>
            public struct Value
            {

                public Value(float netto, float vat)
                {
                    this.netto = netto;
                    this.vat = vat;
                }

                public float netto;
                public float vat;

                /// <summary>
                /// Replaces only the net amount and leaves vat unchanged. Value is a struct, so the
                /// change affects only the instance it is called on, and a Value read out of a
                /// Value? field is a copy.
                /// </summary>
                public void ChangeValue(float netto)
                {
                    this.netto = netto;
                }

            }

            /// <summary>
            /// Up to three exemption-basis texts, written as P_19a to P_19c; each null text is left
            /// out.
            /// </summary>
            public struct VatFreeLaw
            {
                public VatFreeLaw(string a = null, string b = null, string c = null)
                {
                    this.a = a;
                    this.b = b;
                    this.c = c;
                }

                public string a;
                public string b;
                public string c;
            }

            /// <summary>
            /// Name and address written as P_20a and P_20b when the invoice has this group; null
            /// strings give empty elements.
            /// </summary>
            public struct Executions
            {
                public Executions(string name, string address)
                {
                    this.name = name;
                    this.address = address;
                }

                public string name;
                public string address;
            }

            /// <summary>
            /// Written as P_21a, P_21b and P_21c after P_21 true; any null string gives an empty
            /// element.
            /// </summary>
            public struct Representative
            {
                public Representative(string name, string address, string numberId)
                {
                    this.name = name;
                    this.address = address;
                    this.numberId = numberId;
                }

                public string name;
                public string address;
                public string numberId;

            }

            /// <summary>
            /// Written as P_22A to P_22C after P_22 true; releaseDate keeps only its date part.
            /// </summary>
            public struct Vehicle
            {
                public Vehicle(DateTime releaseDate, string mileage, string workingHours)
                {
                    this.releaseDate = releaseDate;
                    this.mileage = mileage;
                    this.workingHours = workingHours;
                }

                public DateTime releaseDate;
                public string mileage;
                public string workingHours;
            }

            /// <summary>
            /// Correction details, passed through unchanged as PrzyczynaKorekty, NrFaKorygowanej
            /// and OkresFaKorygowanej.
            /// </summary>
            public struct TypeCorrection
            {
                public TypeCorrection(string reasonCorrection, string numberInvoiceCorrection, string periodCorrectingInvoice)
                {
                    this.reasonCorrection = reasonCorrection;
                    this.numberInvoiceCorrection = numberInvoiceCorrection;
                    this.periodCorrectingInvoice = periodCorrectingInvoice;
                }

                public string reasonCorrection;
                public string numberInvoiceCorrection;
                public string periodCorrectingInvoice;
            }

            /// <summary>
            /// Its presence alone selects the ZAL invoice kind, as long as no correction is set.
            /// </summary>
            public struct TypeAdvance
            {
                public TypeAdvance(float amount, float tax)
                {
                    this.amount = amount;
                    this.tax = tax;
                }

                public float amount;
                public float tax;
            }

            /// <summary>
            /// Declaration order gives the integer values 0, 1 and 2, which FakturaXMLJPK_FA uses
            /// as indexes into its description array.
            /// </summary>
            public enum Art
            {
                uesrGoods,
                worksOfArt,
                antiques
            }
        }

        /// <summary>
        /// Five rates as fractions, with defaults 0.23, 0.08, 0.05, 0 and 0.
        /// </summary>
        public class TaxRates
        {
            public TaxRates(float rate1 = 0.23f, float rate2 = 0.08f, float rate3 = 0.05f, float rate4 = 0.0f, float rate5 = 0.0f)
            {
                this.rate1 = rate1;
                this.rate2 = rate2;
                this.rate3 = rate3;
                this.rate4 = rate4;
                this.rate5 = rate5;
            }

            public float rate1;
            public float rate2;
            public float rate3;
            public float rate4;
            public float rate5;
        }

        /// <summary>
        /// One invoice line. Its number ties it to an invoice through P_2B; value is written as
        /// P_11 and added into WartoscWierszyFaktur.
        /// </summary>
        public struct RowInvoice
        {

            /// <summary>
            /// The parameter order differs from the output order: grossValue comes before
            /// grossUnitPrice here, but P_9B is written before P_11A. All three optional amounts
            /// default to null and are then left out.
            /// </summary>
            public RowInvoice(string number, string name, string unit,
                                float quantity, float unitPrice, float value,
                                Tax tax,
                                float? grossValue = null, float? grossUnitPrice = null, float? discounts = null)
            {
                this.number = number;
                this.name = name;
                this.unit = unit;
                this.quantity = quantity;
                this.unitPrice = unitPrice;
                this.grossUnitPrice = grossUnitPrice;
                this.discounts = discounts;
                this.value = value;
                this.grossValue = grossValue;
                this.tax = tax;
            }

            /// <summary>
            /// The integer values equal the written rate percentages; free is 100 and is the only
            /// member written as text, zw.
            /// </summary>
            public enum Tax
            {
                tax23 = 23,
                tax22 = 22,
                tax8 = 8,
                tax7 = 7,
                tax5 = 5,
                tax3 = 3,
                tax0 = 0,
                free = 100
            }

            public Tax tax;
            public string number;
            public string name;
            public string unit;
            public float quantity;
            public float unitPrice;
            public float value;
            public float? grossUnitPrice;
            public float? discounts;
            public float? grossValue;
        }
    }
}
