/*
 * Builds one XML document from a list of invoices and a list of correction documents, and returns
 * the serialized text passed through Base64.Encode. GenerateJpk adds a heading and a business
 * entity element, then one invoice element per document, then a count-and-total control element,
 * then one row element per position, then a row count-and-total control element. InvoiceXML,
 * InvoiceRowXML and CorrectedInvoiceRowXML each build one element that GenerateJpk appends in this
 * order. Progress goes to the request's observer as an integer percentage of count, and the
 * channel is completed once the document is built.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.Queries.Jpk;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using Messages = ZalmeMex.Resources.Messages;

namespace ZalmeMex.Logic.Helpers.Jpk
{
    /// <summary>
    /// Stateless except for the observer field, which each GenerateJpk call overwrites with its own
    /// request's channel.
    /// </summary>
    public class JpkFaExporter : IHelper
    {
        /// <summary>
        /// These four namespaces are declared with prefixes on the root element; only tns is used
        /// for the elements this class creates.
        /// </summary>
        private static readonly XNamespace etd = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
        private static readonly XNamespace kck = XNamespace.Get("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/");
        private static readonly XNamespace xsd = XNamespace.Get("http://www.w3.org/2001/XMLSchema");
        private static readonly XNamespace tns = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2019/09/27/09271/");

        /// <summary>
        /// Assigned at the start of GenerateJpk and read only during that call, so it holds
        /// whichever request ran last.
        /// </summary>
        private IObserver<JpkProgressNotification> _observer;

        /// <summary>
        /// The caller supplies percent, count and countExecute so progress continues from work
        /// already done; count must be non-zero whenever any invoice, correction or position is
        /// processed, or the integer division throws DivideByZeroException.
        /// </summary>
        public string GenerateJpk(IList<Invoice> documents, IList<CorrectionDocument> correctionDocuments, JpkCriteriaDto criteria, Site site, int percent, GenerateJpkFileQuery request, int count, int countExecute, DateTime startTime)
        {
            _observer = request.ProgressChannel;
            XDocument xDocument = new XDocument(new XDeclaration("1.0", "utf-8", null));
            // Root element carries the prefix declarations so child elements serialize with the
            // tns prefix instead of repeating the namespace URI.
            XElement xData = new XElement(tns + "JPK", new XAttribute(XNamespace.Xmlns + "etd", etd), new XAttribute(XNamespace.Xmlns + "tns", tns), new XAttribute(XNamespace.Xmlns + "kck", kck), new XAttribute(XNamespace.Xmlns + "xsd", xsd), new XComment("Jednolity plik kontrolny dla faktur VAT"));

            //Header
            byte dataformat = criteria.FirstTime ? (byte)1 : (byte)1;
            // Heading covers the criteria date range and office reference, with the form code,
            // variant number, data format and currency passed as given.
            xData.Add(JpkCommon.HeadingXML(criteria.DateFrom, criteria.DateTo, criteria.TaxOfficeReference, "JPK_FA (3)", tns, 3, dataformat, "PLN"));

            //Business entity
            xData.Add(JpkCommon.BusinessEntityXML(site, tns, etd));

            //Invoices
            _observer.OnNext(new JpkProgressNotification(Messages.GeneratingXmlForInvoices, percent));
            foreach (var i in documents)
            {
                xData.Add(InvoiceXML(i, site, false));

                // Progress uses integer division, so a notification goes out only when the whole
                // percentage changes; with count 200 and countExecute 0, the first item gives
                // 100/200 = 0 (no message) and the second gives 200/200 = 1 (message with 1).
                if (percent != ++countExecute * 100 / count)
                {
                    percent = countExecute * 100 / count;
                    _observer.OnNext(new JpkProgressNotification("", percent));
                }
            }
            foreach (var i in correctionDocuments)
            {
                // A correction is mapped onto a temporary Invoice so InvoiceXML can render it;
                // ServiceTime and IssueDate must have values or .Value throws
                // InvalidOperationException, and SplitPayment falls back to false when no original
                // invoice is linked.
                var x = new Invoice
                {
                    Recipient = i.Recipient,
                    Currency = i.Currency,
                    ServiceTime = i.ServiceTime.Value,
                    GrossValue = i.GrossValue,
                    SplitPayment = i.Invoice?.SplitPayment ?? false,
                    UserComment = i.UserComment,
                    NetValueInCurrency = i.GrossValueInCurrency,
                    NetValue = i.NetValue,
                    GrossValueInCurrency = i.GrossValueInCurrency,
                    Number = i.Number,
                    TaxRates = i.TaxRates,
                    IssueTime = i.IssueDate.Value
                };
                // Passing true marks the element as a correction, and the linked invoice's number
                // becomes the corrected-invoice reference; with no linked invoice that element is
                // left empty.
                xData.Add(InvoiceXML(x, site, true, i.Invoice?.Number));
                _observer.OnNext(new JpkProgressNotification("", percent));

                if (percent != ++countExecute * 100 / count)
                {
                    percent = countExecute * 100 / count;
                    _observer.OnNext(new JpkProgressNotification("", percent));
                }
            }

            // Enumerable.Sum over nullable decimals skips nulls and returns 0 for an empty list,
            // so the combined gross total always has a value and .Value does not throw here.
            xData.Add(new XElement(tns + "FakturaCtrl",
                new XElement(tns + "LiczbaFaktur", documents.Count() + correctionDocuments.Count()),
                new XElement(tns + "WartoscFaktur", (documents.Sum(x => x.GrossValueInCurrency) + correctionDocuments.Sum(x => x.GrossValueInCurrency)).Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))));

            // Rows are flattened across all documents, so they appear after every invoice element
            // rather than next to their own invoice.
            var positions = documents.SelectMany(x => x.Positions).ToList();
            var correctedPositions = correctionDocuments.SelectMany(x => x.Positions).ToList();
            // Running net total of all rows, written later as the row control value; for
            // correction rows it receives only the change in net value.
            decimal positionSum = 0;

            _observer.OnNext(new JpkProgressNotification(Messages.GeneratingInvoiceRowXmlForitem, percent));
            foreach (var p in positions)
            {
                xData.Add(InvoiceRowXML(p));
                // Adds price times quantity in the invoice currency, the same product
                // InvoiceRowXML writes as the row net value.
                positionSum += p.NetUnitPriceInCurrency * p.Quantity;

                if (percent != ++countExecute * 100 / count)
                {
                    percent = countExecute * 100 / count;
                    _observer.OnNext(new JpkProgressNotification("", percent));
                }
            }

            foreach (var p in correctedPositions)
            {
                xData.Add(CorrectedInvoiceRowXML(p));
                // Adds the net difference, new price × quantity minus old price × old quantity;
                // e.g. 10 × 3 − 12 × 5 = −30, so corrections that lower a value reduce the total.
                // A null in any operand makes .Value throw.
                positionSum = positionSum + ((p.NetUnitPriceInCurrency * p.Quantity) - (p.NetUnitPriceBeforeInCurrency * p.QuantityBefore)).Value;
                if (percent != ++countExecute * 100 / count)
                {
                    percent = countExecute * 100 / count;
                    _observer.OnNext(new JpkProgressNotification("", percent));
                }
            }

            // Row count includes correction rows, and the value is the net sum built above,
            // formatted with two decimals and an invariant decimal point.
            xData.Add(new XElement(tns + "FakturaWierszCtrl",
                new XElement(tns + "LiczbaWierszyFaktur", positions.Count() + correctedPositions.Count()),
                new XElement(tns + "WartoscWierszyFaktur", positionSum.ToString("F2", CultureInfo.InvariantCulture.NumberFormat))));

            xDocument.Add(xData);

            // Reports 100 percent with the elapsed time since startTime, then completes the
            // channel, so no further notifications can follow on this request.
            request.ProgressChannel.OnNext(new JpkProgressNotification($"{string.Format(Messages.GeneratingJpkFileCompletedExecutionTime0, DateTime.Now - startTime)}", 100));
            request.ProgressChannel.OnCompleted();

            return Base64.Encode(xDocument.ToString());
        }

        /// <summary>
        /// For a correction, correctionTo holds the corrected invoice number and the invoice's
        /// UserComment is written as the reason; for a regular invoice both are unused.
        /// </summary>
        private XElement InvoiceXML(Invoice invoice, Site site, bool correction, string correctionTo = null)
        {
            XElement element = new XElement(tns + "Faktura");
            // Recipient and site addresses are joined with spaces, and the apartment number is
            // appended after a slash only when it is non-null; Recipient and its Address must be
            // non-null.
            element.Add(new XElement(tns + "KodWaluty", invoice.Currency.Symbol),
                new XElement(tns + "P_1", $"{invoice.IssueTime:yyyy-MM-dd}"),
                new XElement(tns + "P_2A", invoice.Number),
                new XElement(tns + "P_3A", invoice.Recipient.NameLine1),
                new XElement(tns + "P_3B", $"{invoice.Recipient.Address.Street} {invoice.Recipient.Address.HomeNumber}{(invoice.Recipient.Address.ApartamentNumber != null ? "/" + invoice.Recipient.Address.ApartamentNumber : "")} {invoice.Recipient.Address.PostalCode} {invoice.Recipient.Address.City} {invoice.Recipient.Address.Country}"),
                new XElement(tns + "P_3C", $"{site.NameLine1}{(site.NameLine2 != null ? " " + site.NameLine2 : "")}"),
                new XElement(tns + "P_3D", $"{site.Address.Street} {site.Address.HomeNumber}{(site.Address.ApartamentNumber != null ? ("/" + site.Address.ApartamentNumber) : "")} {site.Address.PostalCode} {site.Address.City} {site.Address.Country}")
                );

                // Seller tax identifier and its country code are written only when the site has a
                // Nip value.
                if(site.Nip != null)
                element.Add(new XElement(tns + "P_4A", "PL"));
                if (site.Nip != null)
                element.Add(new XElement(tns + "P_4B", site.Nip));

                // Recipient.CompanyDetail must be non-null here; the prefix is written only for
                // recipients flagged as UE VAT payers.
                if (invoice.Recipient.CompanyDetail.UeVatPayer)
                    element.Add(new XElement(tns + "P_5A", invoice.Recipient.CompanyDetail.NipPrefix));

                element.Add(new XElement(tns + "P_6", $"{invoice.ServiceTime:yyyy-MM-dd}"));

            //23%
            if (invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.23M) != null)
            {
                // Each rate block looks up the first tax rate entry with that exact value and
                // writes its net and tax amounts in the invoice currency with two decimals.
                element.Add(new XElement(tns + "P_13_1", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.23M)?.NetValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_14_1", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.23M)?.TaxValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
                // For currencies other than PLN, an extra element carries TaxValue, the tax amount
                // outside the invoice currency, next to the in-currency amount.
                if (invoice.Currency.Name != "PLN")
                    element.Add(new XElement(tns + "P_14_1W", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.23M)?.TaxValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            //8%
            if (invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.08M) != null)
            {
                element.Add(new XElement(tns + "P_13_2", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.08M)?.NetValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_14_2", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.08M)?.TaxValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
                if (invoice.Currency.Name != "PLN")
                    element.Add(new XElement(tns + "P_14_2W", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.08M)?.TaxValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            //5%
            if (invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05M) != null)
            {
                element.Add(new XElement(tns + "P_13_3", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05M)?.NetValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_14_3", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05M)?.TaxValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
                if (invoice.Currency.Name != "PLN")
                    element.Add(new XElement(tns + "P_14_3W", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Value == 0.05M)?.TaxValue.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            //0% export
            if (invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "0% - exp") != null)
            {
                // The export and exempt rates are matched by their Name rather than their Value,
                // and only the net amount is written for them.
                element.Add(new XElement(tns + "P_13_6", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "0% - exp")?.NetValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            //zw
            if (invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "zw") != null)
                element.Add(new XElement(tns + "P_13_7", invoice.TaxRates.FirstOrDefault(x => x.TaxRate.Name == "zw")?.NetValueInCurrency.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));

            // Gross total in the invoice currency; GrossValueInCurrency must have a value. The
            // boolean flags are written as false, except the one taken from SplitPayment.
            element.Add(new XElement(tns + "P_15", invoice.GrossValueInCurrency.Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_16", false),
                new XElement(tns + "P_17", false),
                new XElement(tns + "P_18", false),
                new XElement(tns + "P_18A", invoice.SplitPayment));
            // A rate with value 0 switches the legal-basis flag to true and adds descriptions
            // taken from the first rate of each legal type found among the invoice's rates.
            if (invoice.TaxRates.Any(x => x.TaxRate.Value == 0))
                {
                var taxRates = invoice.TaxRates.Select(x => x.TaxRate).ToList();
                element.Add(new XElement(tns + "P_19", true));
                if (taxRates.FirstOrDefault(x => x.TaxRateLegalType == TaxRateLegalType.Directive) != null)
                    element.Add(new XElement(tns + "P_19A", taxRates.FirstOrDefault(x => x.TaxRateLegalType == TaxRateLegalType.Directive).LegalDescription));
                if (taxRates.FirstOrDefault(x => x.TaxRateLegalType == TaxRateLegalType.Law) != null)
                    element.Add(new XElement(tns + "P_19B", taxRates.FirstOrDefault(x => x.TaxRateLegalType == TaxRateLegalType.Law).LegalDescription));
                // Regulation descriptions are written under the same element name as Law
                // descriptions, so both can appear together.
                if (taxRates.FirstOrDefault(x => x.TaxRateLegalType == TaxRateLegalType.Regulation) != null)
                    element.Add(new XElement(tns + "P_19B", taxRates.FirstOrDefault(x => x.TaxRateLegalType == TaxRateLegalType.Regulation).LegalDescription));
            }
            else { element.Add(new XElement(tns + "P_19", false)); }

            element.Add(new XElement(tns + "P_20", false),
                new XElement(tns + "P_21", false),
                new XElement(tns + "P_22", false),
                new XElement(tns + "P_23", false),
                new XElement(tns + "P_106E_2", false),
                new XElement(tns + "P_106E_3", false));
            // The correction flag selects the invoice kind value and, for corrections only, adds
            // the reason and the corrected invoice number.
            if (!correction)
            {
                element.Add(
                new XElement(tns + "RodzajFaktury", "VAT"));
            }
            else
            {
                element.Add(
                    new XElement(tns + "RodzajFaktury", "KOREKTA"),
                    new XElement(tns + "PrzyczynaKorekty", invoice.UserComment),
                    new XElement(tns + "NrFaKorygowanej", correctionTo));
            }
            return element;
        }

        /// <summary>
        /// The row refers back to its invoice through position.Invoice, which must be loaded, as
        /// must MeasurementUnit and TaxRate.
        /// </summary>
        private XElement InvoiceRowXML(InvoicePosition position)
        {
            XElement element = new XElement(tns + "FakturaWiersz");
            // Item name comes from Material, else ServiceItem, else an empty string; quantity
            // keeps six decimals while prices keep two.
            element.Add(new XElement(tns + "P_2B", position.Invoice.Number),
                new XElement(tns + "P_7", position.Material != null ? position.Material.Name : (position.ServiceItem != null ? position.ServiceItem.Name : "")),
                new XElement(tns + "P_8A", position.MeasurementUnit.Name),
                new XElement(tns + "P_8B", position.Quantity.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_9A", position.NetUnitPriceBeforeDiscount.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // Gross unit price before discount is net × rate + net; e.g. 100 at 0.23 gives 123.00.
            element.Add(new XElement(tns + "P_9B", (position.NetUnitPriceBeforeDiscount * position.TaxRate.Value + position.NetUnitPriceBeforeDiscount).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // The discount element appears only when the before-discount price differs from the
            // in-currency price, as (before − now) × quantity; e.g. (50 − 45) × 4 = 20.00.
            if (position.NetUnitPriceBeforeDiscount != position.NetUnitPriceInCurrency)
            {
                element.Add(new XElement(tns + "P_10", ((position.NetUnitPriceBeforeDiscount - position.NetUnitPriceInCurrency) * position.Quantity).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
            element.Add(new XElement(tns + "P_11", (position.NetUnitPriceInCurrency * position.Quantity).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // Row gross is the row net times rate plus the row net; e.g. net 180 at 0.08 gives
            // 194.40.
            element.Add(new XElement(tns + "P_11A", ((position.NetUnitPriceInCurrency * position.Quantity) * position.TaxRate.Value + (position.NetUnitPriceInCurrency * position.Quantity)).ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // Percentage is rate × 100 with "N0", which rounds to a whole number and formats with
            // the current culture, unlike the invariant-culture values above.
            element.Add(new XElement(tns + "P_12", (position.TaxRate.Value * 100).ToString("N0")));
            return element;
        }

        /// <summary>
        /// Renders a correction row as differences between the corrected and previous state;
        /// TaxRateBefore falls back to the current rate when null.
        /// </summary>
        private XElement CorrectedInvoiceRowXML(CorrectionDocumentPosition position)
        {
            XElement element = new XElement(tns + "FakturaWiersz");
            // Quantity and unit price are deltas; e.g. quantity 3 after 5 gives −2.000000, and any
            // null operand makes .Value throw.
            element.Add(new XElement(tns + "P_2B", position.CorrectionDocument.Number),
                new XElement(tns + "P_7", position.Material != null ? position.Material.Name : (position.ServiceItem != null ? position.ServiceItem.Name : "")),
                new XElement(tns + "P_8A", position.MeasurementUnit.Name),
                new XElement(tns + "P_8B", (position.Quantity - position.QuantityBefore).Value.ToString("F6", CultureInfo.InvariantCulture.NumberFormat)),
                new XElement(tns + "P_9A", (position.NetUnitPriceInCurrency - position.NetUnitPriceBeforeInCurrency).Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // Difference of gross unit prices, each computed as net × rate + net with its own
            // rate.
            element.Add(new XElement(tns + "P_9B", (((position.NetUnitPriceInCurrency * position.TaxRate.Value) + (position.NetUnitPriceInCurrency)) - (position.NetUnitPriceBeforeInCurrency * (position.TaxRateBefore?.Value ?? position.TaxRate.Value) + position.NetUnitPriceBeforeInCurrency)).Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            if (position.NetUnitPriceBeforeDiscount != position.NetUnitPriceInCurrency)
            {
                // Discount uses the quantity change, so it carries the sign of that change.
                element.Add(new XElement(tns + "P_10", ((position.NetUnitPriceBeforeDiscount - position.NetUnitPriceInCurrency) * (position.Quantity - position.QuantityBefore)).Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            }
			// Net change matches the amount GenerateJpk adds to positionSum for this row.
			element.Add(new XElement(tns + "P_11", ((position.NetUnitPriceInCurrency * position.Quantity)-(position.NetUnitPriceBeforeInCurrency * position.QuantityBefore)).Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // Gross change is new gross unit × quantity minus old gross unit × old quantity; e.g.
            // 12.30 × 3 − 14.76 × 5 = 36.90 − 73.80 = −36.90.
            element.Add(new XElement(tns + "P_11A", (((position.NetUnitPriceInCurrency * position.TaxRate.Value) + (position.NetUnitPriceInCurrency)) * (position.Quantity) - ((position.NetUnitPriceBeforeInCurrency * (position.TaxRateBefore?.Value ?? position.TaxRate.Value) + position.NetUnitPriceBeforeInCurrency) * position.QuantityBefore)).Value.ToString("F2", CultureInfo.InvariantCulture.NumberFormat)));
            // Only the current rate is shown, even when TaxRateBefore differed.
            element.Add(new XElement(tns + "P_12", (position.TaxRate.Value * 100).ToString("N0")));
            return element;
        }
    }
}
