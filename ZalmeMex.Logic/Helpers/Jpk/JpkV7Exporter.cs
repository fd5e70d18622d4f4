/*
 * Builds a JPK_V7 XML declaration from sales invoices, correction documents, an optional periodic
 * fiscal-printer report and purchase documents, and returns it as a Base64-encoded string.
 * GenerateJpk adds the heading and entity sections from JpkCommon. It then appends, in order: one
 * SprzedazWiersz per invoice and per correction (through RowSales), an optional fiscal-report row,
 * the SprzedazCtrl totals, one ZakupWiersz per purchase (through RowPurchase), and ZakupCtrl.
 * RowSales takes its flag elements from CheckGtu and CheckProcedure and its amounts from
 * GetTaxValueFields, while RowPurchase takes its amounts from
 * GetTaxValueFieldsFromPurchaseDocument. Progress goes to the request's observer, which
 * GenerateJpk stores at the start of each call and completes at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using System.Xml.Linq;

using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.Queries.Jpk;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Helpers.Jpk
{
    public class JpkV7Exporter : IHelper
    {
        /// <summary>
        /// Set from request.ProgressChannel at the start of every GenerateJpk call and used for the
        /// progress messages sent during that call.
        /// </summary>
        private IObserver<JpkProgressNotification> _observer;

        /// <summary>
        /// Every element the exporter writes lives in tns; etd and xsd are only declared as
        /// prefixes on the root, and etd is also passed to BusinessEntityV7XML.
        /// </summary>
        private static readonly XNamespace tns = XNamespace.Get("http://crd.gov.pl/wzor/2020/05/08/9393/");
        private static readonly XNamespace etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
        private static readonly XNamespace xsd = XNamespace.Get("http://www.w3.org/2001/XMLSchema");

        /// <summary>
        /// percent is the starting progress value, count is the total number of items and
        /// countExecute is the number already done, so progress can continue from an earlier stage.
        /// startTime is used only for the elapsed-time message. The progress channel is completed
        /// before returning, so each request channel serves one call.
        /// </summary>
        public string GenerateJpk(IList<Invoice> documents, IList<DataModel.Correction.CorrectionDocument> correctionDocuments, JpkCriteriaDto criteria, Site site
            , int percent, GenerateJpkFileQuery request, int count, int countExecute, DateTime startTime, IList<PurchaseDocument> purchaseDocuments)
        {
            
            _observer = request.ProgressChannel;

            //create XDocument
            var xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null));

            //body of document                       

            var rootElement = new XElement(tns + "JPK",
                                    new XAttribute(XNamespace.Xmlns + "etd", etd),
                                    new XAttribute(XNamespace.Xmlns + "tns", tns),
                                    new XAttribute(XNamespace.Xmlns + "xsd", xsd)
                                    );

            // This value is passed to HeadingXMLV7 as its last argument; FirstTime also decides
            // whether every row gets KorektaPodstawyOpodt.
            var first = criteria.FirstTime ? (byte)1 : (byte)2;

            // The form code switches between the quarterly and the monthly variant on
            // criteria.Quarterly.
            rootElement.Add(JpkCommon.HeadingXMLV7(criteria.DateFrom, criteria.DateTo, criteria.TaxOfficeReference, criteria.Quarterly ? "JPK_V7K (1)" : "JPK_V7M (1)", tns, 1, first));
            rootElement.Add(JpkCommon.BusinessEntityV7XML(site, tns, etd, criteria));

            _observer.OnNext(new JpkProgressNotification(ZalmeMex.Resources.Messages.GeneratingXmlForInvoices, percent, JpkProgressNotification.NotificationType.Info));

            //invoices element
            XElement invoicesElement = new XElement(tns+ "Ewidencja");
            // i numbers the sales rows from 1 across invoices, corrections and the fiscal-report
            // row, and lp numbers the purchase rows. After each loop the counter is one past the
            // last row number used.
            int i = 1, lp = 1;
            decimal salesTaxValue = 0, purchasedTaxValue = 0;

            // Invoices are numbered in issue-time order; the corrections that follow keep the
            // order they were given in.
            foreach (var doc in documents.OrderBy(x => x.IssueTime))
            {
                invoicesElement.Add(RowSales(doc, i, criteria.FirstTime));

                // RowSales runs first, and GetTaxValueFields inside it replaces a null
                // Recipient.Country with PL, so Country is set by the time it is read here. Only
                // invoices with no fiscal receipt and a PL recipient add to the tax total.
                if (doc.ToFiscalReceipt == null && doc.Recipient.Country.IsoAlfaReference == "PL")
                    salesTaxValue += (decimal)doc.TaxValue;

                i++;
            }

            foreach (var doc in correctionDocuments)
            {
                // Each correction is copied into a temporary Invoice so that RowSales can render
                // it like a sale. ToFiscalReceipt is left null, so no FP type is written.
                // ServiceTime.Value and the IssueDate cast throw if those dates are null.
                var invoiceFactByCorrection = new Invoice
                {
                    Recipient = doc.Recipient,
                    Currency = doc.Currency,
                    ServiceTime = doc.ServiceTime.Value,
                    GrossValue = doc.GrossValue,
                    UserComment = doc.UserComment,
                    NetValueInCurrency = doc.GrossValueInCurrency,
                    NetValue = doc.NetValue,
                    GrossValueInCurrency = doc.GrossValueInCurrency,
                    Number = doc.Number,
                    TaxRates = doc.TaxRates,
                    IssueTime = (DateTime)doc.IssueDate,
                    TaxProcedures = doc.TaxProcedures,
                    Positions = new List<InvoicePosition>()
                };

                // A correction's tax is counted as gross minus net, whatever the recipient's
                // country; for example, gross 123 and net 100 add 23.
                salesTaxValue += (decimal)doc.GrossValue - (decimal)doc.NetValue;

                foreach (var position in doc.Positions)
                {
                    // Position amounts are recomputed from unit price, quantity and rate. For
                    // example, price 10, quantity 2 and rate 0.23 give net 20, tax 4.6 and gross
                    // 24.6. These positions feed only CheckGtu, because the amount fields come
                    // from TaxRates.
                    var invoicePosition = new InvoicePosition()
                    {
                        Material = position.Material,
                        ServiceItem = position.ServiceItem,
                        NetValue = (decimal)position.NetUnitPrice * (decimal)position.Quantity,
                        GrossValue = (decimal)position.NetUnitPrice * (decimal)position.Quantity * (1 + position.TaxRate.Value),
                        TaxValue = (decimal)position.NetUnitPrice * (decimal)position.Quantity * position.TaxRate.Value,
                        TaxRate = position.TaxRate
                    };

                    invoiceFactByCorrection.Positions.Add(invoicePosition);
                }

                invoicesElement.Add(RowSales(invoiceFactByCorrection, i, criteria.FirstTime));

                // Progress is reported with the current percent after every correction, and again
                // only if the rounded value has changed.
                _observer.OnNext(new JpkProgressNotification("", percent, JpkProgressNotification.NotificationType.Info));

                 // Integer division truncates; with count 8, moving countExecute from 2 to 3 gives
                 // 300 / 8 = 37. count must not be zero while corrections exist, or this division
                 // throws.
                 if(percent != (++countExecute) * 100 / count) {
                    percent = (countExecute) * 100 / count;

                    _observer.OnNext(new JpkProgressNotification("", percent, JpkProgressNotification.NotificationType.Info));
                }

                i++;
            }

            // The fiscal-printer report becomes one summary row with BRAK as the contractor, empty
            // dates and type RO, and its totals are copied straight into the K fields. It takes
            // row number i without incrementing it.
            if (criteria.PeriodicFiscalPrinterReport != null)
            {
                var rowElement = new XElement(tns + "SprzedazWiersz");

                rowElement.Add(new XElement(tns + "LpSprzedazy", i));
                rowElement.Add(new XElement(tns + "KodNadaniaKrajuTIN", ""));
                rowElement.Add(new XElement(tns + "NrKontrahenta", "BRAK"));
                rowElement.Add(new XElement(tns + "NazwaKontrahenta", "BRAK"));
                rowElement.Add(new XElement(tns + "DowodSprzedazy", criteria.PeriodicFiscalPrinterReport.FiscalPrinterReportNumber));
                rowElement.Add(new XElement(tns + "DataWystawienia", ""));
                rowElement.Add(new XElement(tns + "DataSprzedazy", ""));
                rowElement.Add(new XElement(tns + "TypDokumentu", "RO"));

                rowElement.Add(new XElement(tns + "K_10", criteria.PeriodicFiscalPrinterReport.TotalSalesPtuE));
                rowElement.Add(new XElement(tns + "K_13", criteria.PeriodicFiscalPrinterReport.TotalSalesPtuD));
                rowElement.Add(new XElement(tns + "K_15", criteria.PeriodicFiscalPrinterReport.TotalSalesPtuC));
                rowElement.Add(new XElement(tns + "K_16", criteria.PeriodicFiscalPrinterReport.TotalTaxValuePtuC));
                rowElement.Add(new XElement(tns + "K_17", criteria.PeriodicFiscalPrinterReport.TotalSalesPtuB));
                rowElement.Add(new XElement(tns + "K_18", criteria.PeriodicFiscalPrinterReport.TotalTaxValuePtuB));
                rowElement.Add(new XElement(tns + "K_19", criteria.PeriodicFiscalPrinterReport.TotalSalesPtuA));
                rowElement.Add(new XElement(tns + "K_20", criteria.PeriodicFiscalPrinterReport.TotalTaxValuePtuA));

                invoicesElement.Add(rowElement);
            }

            var salesCtrlElement = new XElement(tns + "SprzedazCtrl");

            // If there are no rows of any kind, literal zeros are written instead of computed
            // values.
            if (!documents.Any() && !correctionDocuments.Any() && criteria.PeriodicFiscalPrinterReport == null)
            {
                salesCtrlElement.Add(new XElement(tns + "LiczbaWierszySprzedazy", "0"));
                salesCtrlElement.Add(new XElement(tns + "PodatekNalezny", "0.00"));
            }
            else
            {
                // For example, 3 invoices and 2 corrections leave i at 6. Without a report this
                // gives 5 rows; with a report, the report row itself is number 6, so i is the
                // count.
                salesCtrlElement.Add(new XElement(tns + "LiczbaWierszySprzedazy", criteria.PeriodicFiscalPrinterReport != null ? i : i - 1));

                // The report's three tax totals are added to the invoice and correction tax.
                if (criteria.PeriodicFiscalPrinterReport != null)
                    salesTaxValue = salesTaxValue + (decimal)criteria.PeriodicFiscalPrinterReport.TotalTaxValuePtuC + (decimal)criteria.PeriodicFiscalPrinterReport.TotalTaxValuePtuB + (decimal)criteria.PeriodicFiscalPrinterReport.TotalTaxValuePtuA;

                // F2 with the invariant culture gives a dot separator and two decimals, so 1234.5
                // becomes "1234.50".
                salesCtrlElement.Add(new XElement(tns + "PodatekNalezny", salesTaxValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            invoicesElement.Add(salesCtrlElement);

            // RowPurchase runs first and turns a null supplier country into "Polska", so suppliers
            // with no country count as domestic in this sum.
            foreach (var doc in purchaseDocuments)
            {
                invoicesElement.Add(RowPurchase(doc, lp, criteria.FirstTime));

                if (doc.Supplier.Address.Country == "Polska") purchasedTaxValue += (decimal)doc.TaxValue;

                lp++;
            }

                // ZakupCtrl is built after all purchase rows; its row count is lp - 1 because lp
                // is one past the last number used.
                var purchaseCtrlElement = new XElement(tns + "ZakupCtrl");
            XElement liczbaWierszyZakupow;
            XElement podatekNaliczony;
            if (!purchaseDocuments.Any())
            {
                liczbaWierszyZakupow = new XElement(tns + "LiczbaWierszyZakupow", "0");
                podatekNaliczony = new XElement(tns + "PodatekNaliczony", "0.00");
            }
            else
            {
                liczbaWierszyZakupow = new XElement(tns + "LiczbaWierszyZakupow", lp - 1);
                podatekNaliczony = new XElement(tns + "PodatekNaliczony", purchasedTaxValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat));
            }

            purchaseCtrlElement.Add(liczbaWierszyZakupow);
            purchaseCtrlElement.Add(podatekNaliczony);
            invoicesElement.Add(purchaseCtrlElement);

            // Ewidencja is added after the heading and entity elements, so the output follows that
            // order.
            rootElement.Add(invoicesElement);

            _observer.OnNext(new JpkProgressNotification(ZalmeMex.Resources.Messages.GeneratingInvoiceRowXmlForitem, percent, JpkProgressNotification.NotificationType.Info));

            xDoc.Add(rootElement);

            // The final message carries the elapsed time and 100 percent; OnCompleted then closes
            // the channel, so nothing can be reported on it afterwards.
            request.ProgressChannel.OnNext(new JpkProgressNotification(string.Format(ZalmeMex.Resources.Messages.GeneratingJpkFileCompletedExecutionTime0, DateTime.Now - startTime), 100, JpkProgressNotification.NotificationType.Info));
            request.ProgressChannel.OnCompleted();

            // The XML string is Base64-encoded by the project's Base64 helper before it is
            // returned.
            return Base64.Encode(xDoc.ToString());
        }

        /// <summary>
        /// Builds one sales row; elements appear in the order of the Add calls below. Helper
        /// elements with empty text are skipped, so only flags set to "1" and amounts that apply
        /// are written.
        /// </summary>
        private XElement RowSales(Invoice invoice, int number, bool firstTime)
        {
            var rowElement = new XElement(tns + "SprzedazWiersz");


            rowElement.Add(new XElement(tns + "LpSprzedazy", number));                                    //1 element LpSprzedazy, Liczba całkowita z przedziału [ 0; 9999999 ] - zwiększenie o 1 dla każdego kolejnego wiersza	Pozycja dokumentu
            // The country prefix is written only when NipPrefix is not null.
            if(invoice.Recipient.CompanyDetail.NipPrefix != null) rowElement.Add(new XElement(tns + "KodNadaniaKrajuTIN", invoice.Recipient.CompanyDetail.NipPrefix));//2 element KodNadaniaTIN, ciąg 2 znaków Element wymagany jeżeli LiczbaWierszySprzedazy jest większa niż zero. Oznaczenie kraju, dla którego nadany identyfikator podatkowy nabywcy (5.1.1.1)
            rowElement.Add(new XElement(tns + "NrKontrahenta", invoice.Recipient.CompanyDetail.NipCleaned));                        //3 element NrKontrahenta, Pole obejmuje do 20 znaków	Numer identyfikacyjny nabywcy
            // Both name lines are joined with a space, so an empty second line leaves a trailing
            // space.
            rowElement.Add(new XElement(tns + "NazwaKontrahenta", invoice.Recipient.NameLine1+" "+invoice.Recipient.NameLine2));     //4 element NazwaKontrahenta, Pole obejmuje do 255 znaków	Nazwa nabywcy
            rowElement.Add(new XElement(tns + "DowodSprzedazy", invoice.Number));                           //6 element DowodSprzedazy, Pole obejmuje do 40 znaków	Numer dowodu księgowego identyfikujący dokument
            rowElement.Add(new XElement(tns + "DataWystawienia", String.Format("{0:yyyy-MM-dd}", invoice.IssueTime)));      //7 element DataWystawienia, Data w formacie rrrr-mm-dd	Data wystawienia dowodu księgowego
            rowElement.Add(new XElement(tns + "DataSprzedazy", String.Format("{0:yyyy-MM-dd}", invoice.ServiceTime)));
            // FP is written only for invoices linked to a fiscal receipt; otherwise TypDokumentu
            // is omitted.
            if (invoice.ToFiscalReceipt != null) rowElement.Add(new XElement(tns + "TypDokumentu", "FP"));                    //9 element TypDokumentu, Pole obejmuje do 2 znaków - element ujęty jeżeli dokument stwierdza dokonaną transakcję	Kod typu dowodu sprzedaży
            //11 element GTU_01-GTU_13	Pole obejmuje do 1 znaków, Element ujęty jeżeli sprzedaż podlega co najmniej jednej z procedur, o których w art. 119, art. 120, art. 122, art. 136, 138, art. 139, art. 140, art. 141a, art. 141c, art. 141d, art. 141f, art. 141h, art. 141i, art. 141j, art. 141k ustawy o podatku od towarów i usług.
            foreach (var xml in CheckGtu(invoice))
                if (!string.IsNullOrEmpty(xml.Value))
                    rowElement.Add(xml);
            //12 element TaxProcedure_01- 09	Pole obejmuje do 1 znaków - Element ujęty jeżeli sprzedaż podlega jednej z procedur, o których stanowi Dz.U.2020.346 § 2.2 pkt. 3) lit. a) - e) i pkt. 4)

            foreach (var xml in CheckProcedure(invoice.TaxProcedures))
                if(!string.IsNullOrEmpty(xml.Value))
                    rowElement.Add(xml);

            // The K_ amount fields come last, after the flags, each already formatted as a
            // two-decimal string.
            foreach (var xml in GetTaxValueFields(invoice, "K"))
                if (!string.IsNullOrEmpty(xml.Value))
                    rowElement.Add(xml);

            // In non-first submissions every row is marked with KorektaPodstawyOpodt set to "1".
            if (!firstTime)
                rowElement.Add(new XElement(tns + "KorektaPodstawyOpodt", "1"));

            return rowElement;
        }

        /// <summary>
        /// Collects the Gtu values of all position materials and service items, then emits one
        /// element per Gtu enum member, named after the member, with "1" if any position carries it
        /// and "" otherwise. The None member is dropped, and RowSales later drops the empty
        /// elements.
        /// </summary>
        private IList<XElement> CheckGtu(Invoice invoice)
        {
            var gtusMaterials = invoice.Positions
                .Where(x => x.Material != null)
                .Select(x => x.Material.Gtu);

            var gtusServices = invoice.Positions
                .Where(x => x.ServiceItem != null)
                .Select(x => x.ServiceItem.Gtu);

            var listOfGtu = gtusMaterials.Concat(gtusServices).Distinct();

            return Enum.GetValues(typeof(Gtu)).Cast<Gtu>().
                    Select(en =>
                        new XElement(tns + $"{en.ToString()}", listOfGtu.Contains(en) ? "1" : "")
                    ).Where(x => x.Name.LocalName != "None").ToList();
        }

        /// <summary>
        /// One element is emitted per TaxProcedure member, with "1" when the invoice's flags
        /// include it. HasFlag with a zero-valued member is always true, which is why the None
        /// element is removed by name.
        /// </summary>
        private IList<XElement> CheckProcedure(TaxProcedure taxProcedure)
        {
            IList<XElement> xmlTemp = new List<XElement>();

            foreach (var enumValue in Enum.GetValues(typeof(TaxProcedure)))
            {
                var xml = (new XElement(tns + enumValue.ToString(), taxProcedure.HasFlag((TaxProcedure)enumValue) ? "1" : ""));
                xmlTemp.Add(xml);
            }
            return xmlTemp.Where(x => x.Name.LocalName != "None").ToList();
        }

        /// <summary>
        /// Maps the invoice's TaxRates to K_ fields: for PL recipients, zw goes to _10, other zero
        /// rates to _13, 5% to _15/_16, 7–8% to _17/_18 and 22–23% to _19/_20. Foreign recipients
        /// get _11/_12 for nie podlega when they are EU VAT payers, then _21 or _22. This method
        /// sets a null Recipient.Country on the invoice itself to PL.
        /// </summary>
        private IList<XElement> GetTaxValueFields(Invoice invoice, string prefix)
        {
            IList<XElement> xml = new List<XElement>();

            invoice.Recipient.Country = invoice.Recipient.Country ?? new DataModel.Common.Country { IsoAlfaReference = "PL" };


            // For _10, _13 and _15 only the first matching TaxRates entry is used, while _17 to
            // _20 sum every matching entry.
            if (invoice.Recipient.Country.IsoAlfaReference == "PL" && invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "zw") != null)
                xml.Add(new XElement(tns + prefix + "_10", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "zw").NetValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            if (invoice.Recipient.Country.IsoAlfaReference != "PL" && invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega") != null && invoice.Recipient.CompanyDetail.UeVatPayer)
                xml.Add(new XElement(tns + prefix + "_11", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega").NetValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            if (invoice.Recipient.Country.IsoAlfaReference != "PL" && invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega") != null && invoice.Recipient.CompanyDetail.UeVatPayer)
                xml.Add(new XElement(tns + prefix + "_12", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega").NetValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            if (invoice.Recipient.Country.IsoAlfaReference == "PL" && invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0m && x.TaxRate.Name != "zw" && x.TaxRate.Name != "nie podlega") != null)
                xml.Add(new XElement(tns + prefix + "_13", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0m && x.TaxRate.Name != "zw" && x.TaxRate.Name != "nie podlega").NetValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            if (invoice.Recipient.Country.IsoAlfaReference == "PL" && invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05m) != null)
            {
                xml.Add(new XElement(tns + prefix + "_15", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05m).NetValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
                xml.Add(new XElement(tns + prefix + "_16", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05m).TaxValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            // For example, rates of 0.08 with net 100 and tax 8, plus 0.07 with net 50 and tax
            // 3.5, give _17 "150.00" and _18 "11.50".
            if (invoice.Recipient.Country.IsoAlfaReference == "PL" && invoice.TaxRates.Any(x => x.TaxRate.Value == 0.07m || x.TaxRate.Value == 0.08m))
            {
                xml.Add(new XElement(tns + prefix + "_17", invoice.TaxRates.Where(x => x.TaxRate.Value == 0.07m || x.TaxRate.Value == 0.08m).Sum(x => x.NetValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
                xml.Add(new XElement(tns + prefix + "_18", invoice.TaxRates.Where(x => x.TaxRate.Value == 0.07m || x.TaxRate.Value == 0.08m).Sum(x => x.TaxValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            if (invoice.Recipient.Country.IsoAlfaReference == "PL" && invoice.TaxRates.Any(x => x.TaxRate.Value == 0.22m || x.TaxRate.Value == 0.23m))
            {
                xml.Add(new XElement(tns + prefix + "_19", invoice.TaxRates.Where(x => x.TaxRate.Value == 0.22m || x.TaxRate.Value == 0.23m).Sum(x => x.NetValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
                xml.Add(new XElement(tns + prefix + "_20", invoice.TaxRates.Where(x => x.TaxRate.Value == 0.22m || x.TaxRate.Value == 0.23m).Sum(x => x.TaxValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            // For EU VAT payers abroad, the nie podlega net is subtracted from the invoice net;
            // net 1000 with nie podlega 200 gives _21 "800.00". A null invoice NetValue throws on
            // the cast.
            if (invoice.Recipient.CompanyDetail.UeVatPayer && invoice.Recipient.Country.IsoAlfaReference != "PL")
            {
                decimal netValue = (decimal)invoice.NetValue;

                if(invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega") != null) 
                    netValue -= invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega").NetValue;
                
                xml.Add(new XElement(tns + prefix + "_21", netValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            // Only the subtraction depends on a nie podlega rate; _22 is added for every foreign
            // recipient who is not an EU VAT payer.
            if (!invoice.Recipient.CompanyDetail.UeVatPayer && invoice.Recipient.Country.IsoAlfaReference != "PL")
            {
                decimal? netValue = invoice.NetValue;

                if (invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega") != null)
                    netValue = invoice.NetValue - invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "nie podlega").NetValue;

                    xml.Add(new XElement(tns + prefix + "_22", ((decimal)netValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }

            return xml;
        }

        /// <summary>
        /// Builds one purchase row in the same pattern as RowSales. It uses the supplier's raw Nip
        /// and the PaymentTime date for DataWplywu, and adds MPP or IMP only when that flag is
        /// true.
        /// </summary>
        private XElement RowPurchase(PurchaseDocument purchaseDocument, int number, bool firstTime)
        {
            var rowElement = new XElement(tns + "ZakupWiersz");

            rowElement.Add(new XElement(tns + "LpZakupu", number));
            if(purchaseDocument.Supplier.CompanyDetail.NipPrefix != null) rowElement.Add(new XElement(tns + "KodNadaniaKrajuTIN", purchaseDocument.Supplier.CompanyDetail.NipPrefix));
            rowElement.Add(new XElement(tns + "NrDostawcy", purchaseDocument.Supplier.CompanyDetail.Nip));
            rowElement.Add(new XElement(tns + "NazwaDostawcy", purchaseDocument.Supplier.NameLine1+" "+purchaseDocument.Supplier.NameLine2));
            rowElement.Add(new XElement(tns + "DowodZakupu", purchaseDocument.Number));
            rowElement.Add(new XElement(tns + "DataZakupu", String.Format("{0:yyyy-MM-dd}", purchaseDocument.IssueTime)));
            rowElement.Add(new XElement(tns + "DataWplywu", String.Format("{0:yyyy-MM-dd}", purchaseDocument.PaymentTime)));
            if (purchaseDocument.SplitPayment) rowElement.Add(new XElement(tns + "MPP", "1"));//Pole obejmuje do 1 znaków, element ujęty jeżeli zakup objęty jest mechanizmem podzielonej płatności	Mechanizm podzielonej płatności
            if (purchaseDocument.ImportGoodsUnderSimplifiedProcedure) rowElement.Add(new XElement(tns + "IMP", "1"));//Pole przyjmuje wartość 1, jeżeli import towarów podlegał procedurze uproszczonej określonej w art. 33a ustawy o podatku od towarów i usług

            foreach (var xml in GetTaxValueFieldsFromPurchaseDocument(purchaseDocument, "K"))
                if (!string.IsNullOrEmpty(xml.Value))
                    rowElement.Add(xml);

            // As with sales rows, non-first submissions mark every purchase row as a correction.
            if (!firstTime)
                rowElement.Add(new XElement(tns + "KorektaPodstawyOpodt", "1"));

            return rowElement;
        }

        /// <summary>
        /// Writes amounts only for domestic suppliers: _42 is the net sum and _43 the tax sum of
        /// all TaxRates. For example, net 100/tax 23 plus net 50/tax 4 give "150.00" and "27.00".
        /// Foreign suppliers get an empty list, so their rows carry no amounts.
        /// </summary>
        private IList<XElement> GetTaxValueFieldsFromPurchaseDocument(PurchaseDocument purchaseDocument, string prefix)
        {
            IList<XElement> xml = new List<XElement>();

            // A null supplier country is written back as "Polska" on the document itself, and
            // GenerateJpk relies on that when it sums purchase tax.
            if (purchaseDocument.Supplier.Address.Country == null) purchaseDocument.Supplier.Address.Country = "Polska";

            if ( purchaseDocument.Supplier.Address.Country == "Polska")
                xml.Add(new XElement(tns + prefix + "_42", purchaseDocument.TaxRates.Sum(x => x.NetValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            if (purchaseDocument.Supplier.Address.Country == "Polska")
                xml.Add(new XElement(tns + prefix + "_43", purchaseDocument.TaxRates.Sum(x => x.TaxValue).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            return xml;
        }
    }
}
