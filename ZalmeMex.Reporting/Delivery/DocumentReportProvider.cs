/*
 * Builds printable DevExpress XtraReport documents from service DTOs: invoices, correction
 * invoices, delivery and shipping documents and production demands. CreateReport receives a
 * four-item tuple of report type, site, document DTO and print parameters, and matches it on the
 * tuple's exact generic type. It then limits the language to Polish or English and chooses the
 * title and party labels for the report type. Each Create...Report method fills a fresh
 * DocumentReportDataSet: the site as the Left party, the counterparty as Right or Middle, one
 * General row for headers and totals, one Item row per position, one InvoiceDet row for the VAT
 * table and one Translate row of captions. The report takes that dataset as DataSource and is then
 * adjusted through named report parameters, many of them copied from PrintParametersDto by
 * SetReportParams.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Reporting.Delivery
{
    /// <summary>
    /// Every member except the CreateReport override is static, and each call builds its own
    /// dataset and report, so no state is shared between calls.
    /// </summary>
    public class DocumentReportProvider : ReportProvider
    {
        /// <summary>
        /// Measures the span between the earliest and the latest mobile event and formats it as
        /// hours:minutes. Whole days are folded into the hours, so the hour part can exceed 23.
        /// Example: a first event at 08:10 and a last event at 10:15 the next day give 1 day 2 h 5
        /// min, printed as 26:05. Seconds are dropped, not rounded.
        /// </summary>
        private static string GetWorkTime(ICollection<EventOccurrenceDto> mobileHistory)
        {
            // A null or empty history prints 0:00. A single event also ends as 0:00, because start
            // and stop are then the same event.
            if (mobileHistory == null || mobileHistory.Count == 0)
            {
                return "0:00";
            }

            // Two separate sorts pick the earliest and the latest event, so the order of the
            // collection does not matter. Stop is never earlier than start, so the span is never
            // negative.
            var start = mobileHistory.OrderBy(x => x.DateTime).First();
            var stop = mobileHistory.OrderByDescending(x => x.DateTime).First();

            var dif = stop.DateTime - start.DateTime;
            // {1:00} pads minutes to two digits, so 3 h 7 min prints as 3:07. Hours are not
            // padded.
            return string.Format("{0}:{1:00}", (dif.Days * 24) + dif.Hours, dif.Minutes);
        }

        /// <summary>
        /// Dispatches on the runtime type of dataSource, which must be a Tuple whose four generic
        /// arguments exactly match one of the patterns below. A handled combination returns a
        /// one-element report array. An unmatched tuple type or report type returns null. For
        /// example, a delivery tuple carrying DocumentReportType.Shipping falls through every
        /// delivery branch and every later type check and reaches the final return null.
        /// </summary>
        public override DevExpress.XtraReports.UI.XtraReport[] CreateReport(object dataSource)
        {
            // A null source yields a single DocumentReport with no DataSource assigned, so this
            // path returns a non-null array.
            if (dataSource == null)
            {
                return new DevExpress.XtraReports.UI.XtraReport[] { new DocumentReport() };
            }

            // Delivery-side documents: the site is the left party and DeliveryDocumentDto.Supplier
            // is the right one.
            if (dataSource is Tuple<DocumentReportType, SiteDto, DeliveryDocumentDto, PrintParametersDto> delivery)
            {
                // Any language other than Polish or English is overwritten with English on the
                // caller's PrintParametersDto object itself, so the change is still visible after
                // this call. The branches below then only have to test those two values.
                if (delivery.Item4.Language != Language.Polski &&
                    delivery.Item4.Language != Language.English)
                {
                    delivery.Item4.Language = Language.English;
                }

                // The last two arguments of CreateDeliveryReport are delivery and showRight. Here
                // false/true means planned quantities and planned dates are printed and the
                // supplier block is shown.
                if (delivery.Item1 == DocumentReportType.UnhandledDeliveryOrder)
                {
                    if (delivery.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Nieprzyjęte pozycje zamówienia nr ", "Zamawiający", "Dostawca", delivery.Item2, delivery.Item3, delivery.Item4, false, true) };
                    }
                    else if (delivery.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Unhandled delivery order positions no ", "Orderer", "Supplier", delivery.Item2, delivery.Item3, delivery.Item4, false, true) };
                    }
                }

                if (delivery.Item1 == DocumentReportType.OrderToDelivery)
                {
                    if (delivery.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Zamówienie do dostawcy nr ", "Zamawiający", "Dostawca", delivery.Item2, delivery.Item3, delivery.Item4, false, true) };
                    }
                    else if (delivery.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Delivery order no ", "Orderer", "Supplier", delivery.Item2, delivery.Item3, delivery.Item4, false, true) };
                    }
                }

                // Only Delivery and InteriorIncome pass delivery = true. That prints actual
                // Quantity and ClosureDate instead of PlannedQuantity and PlannedDate.
                if (delivery.Item1 == DocumentReportType.Delivery)
                {
                    if (delivery.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Przyjęcie zewnętrzne nr ", "Przyjmujący", "Dostawca", delivery.Item2, delivery.Item3, delivery.Item4, true, true) };
                    }
                    else if (delivery.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Delivery no ", "Recipient", "Supplier", delivery.Item2, delivery.Item3, delivery.Item4, true, true) };
                    }
                }

                // Interior income has no counterparty. showRight is false, so no supplier row is
                // added and the right title is empty.
                if (delivery.Item1 == DocumentReportType.InteriorIncome)
                {
                    if (delivery.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Przychód wewnętrzny nr ", "Przyjmujący", "", delivery.Item2, delivery.Item3, delivery.Item4, true, false) };
                    }
                    else if (delivery.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateDeliveryReport("Interior income no ", "Recipient", "", delivery.Item2, delivery.Item3, delivery.Item4, true, false) };
                    }
                }
            }

            // Invoice titles and labels are chosen inside CreateInvoiceReport from InvoiceType and
            // the language, so only the language is limited here. Every DocumentReportType is
            // accepted for this tuple.
            if (dataSource is Tuple<DocumentReportType, SiteDto, InvoiceDto, PrintParametersDto> invoice)
            {
                if (invoice.Item4.Language != Language.Polski &&
                    invoice.Item4.Language != Language.English)
                {
                    invoice.Item4.Language = Language.English;
                }

                return new DevExpress.XtraReports.UI.XtraReport[]
                { CreateInvoiceReport(invoice.Item1, invoice.Item2, invoice.Item3, invoice.Item4) };
            }

            // Correction invoices get fixed Polish title, party and signature labels whatever the
            // language. The language still controls the amount in words, the duplicate line, the
            // exchange text and the Translate row.
            if (dataSource is Tuple<DocumentReportType, SiteDto, CorrectionDocumentDto, PrintParametersDto> correctionInvoice)
            {
                if (correctionInvoice.Item4.Language != Language.Polski &&
                    correctionInvoice.Item4.Language != Language.English)
                {
                    correctionInvoice.Item4.Language = Language.English;
                }

                return new DevExpress.XtraReports.UI.XtraReport[]
                { CreateCorrectionInvoiceReport("Faktura korygująca nr ", "Sprzedawca", "Nabywca", correctionInvoice.Item2, correctionInvoice.Item3, correctionInvoice.Item4) };
            }

            
            // Shipping-side documents: the site is the issuing left party.
            // ShippingDocumentDto.Recipient is the right party when showRight is true and a
            // recipient is present.
            if (dataSource is Tuple<DocumentReportType, SiteDto, ShippingDocumentDto, PrintParametersDto> shipping)
            {
                if (shipping.Item4.Language != Language.Polski &&
                    shipping.Item4.Language != Language.English)
                {
                    shipping.Item4.Language = Language.English;
                }

                // The seventh argument of CreateShippingReport is shipping. True prints actual
                // Quantity and ClosureDate; false prints PlannedQuantity and PlannedDate.
                if (shipping.Item1 == DocumentReportType.UnhandledShippingOrder)
                {
                    if (shipping.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Niewydane pozycje zamówienia nr ", "Dostawca", "Zamawiający", shipping.Item2, shipping.Item3, shipping.Item4, false, true) };
                    }
                    else if (shipping.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Unhandled shipping order positions no ", "Supplier", "Orderer", shipping.Item2, shipping.Item3, shipping.Item4, false, true) };
                    }
                }

                // A ProductionDemand type that arrives with a ShippingDocumentDto is printed as a
                // shipping report. The same type with a ProductionDocumentDto goes to
                // CreateProductionReport further down.
                if (shipping.Item1 == DocumentReportType.ProductionDemand)
                {
                    if (shipping.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Zapotrzebowanie dla zlecenia nr ", "Dostawca", "Klient", shipping.Item2, shipping.Item3, shipping.Item4, false, true) };
                    }
                    else if (shipping.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Production demand order no ", "Supplier", "Customer", shipping.Item2, shipping.Item3, shipping.Item4, false, true) };
                    }
                }

                if (shipping.Item1 == DocumentReportType.ShippingOrder)
                {
                    if (shipping.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Zamówienie od odbiorcy nr ", "Dostawca", "Zamawiający", shipping.Item2, shipping.Item3, shipping.Item4, false, true) };
                    }
                    else if (shipping.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Shipping order no ", "Supplier", "Orderer", shipping.Item2, shipping.Item3, shipping.Item4, false, true) };
                    }
                }

                if (shipping.Item1 == DocumentReportType.Shipping)
                {
                    if (shipping.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Wydanie zewnętrzne nr ", "Wydający", "Odbiorca", shipping.Item2, shipping.Item3, shipping.Item4, true, true) };
                    }
                    else if (shipping.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Shipping no ", "Issuing", "Recipient", shipping.Item2, shipping.Item3, shipping.Item4, true, true) };
                    }
                }

                // Interior outcome and its order have no counterparty, so showRight is false and
                // the right title is empty. Only the outcome itself (shipping = true) prints
                // actual quantities and the closure date.
                if (shipping.Item1 == DocumentReportType.InteriorOutcome)
                {
                    if (shipping.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Rozchód wewnętrzny nr ", "Wydający", "", shipping.Item2, shipping.Item3, shipping.Item4, true, false) };
                    }
                    else if (shipping.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Interior outcome no ", "Issuing", "", shipping.Item2, shipping.Item3, shipping.Item4, true, false) };
                    }
                }

                if (shipping.Item1 == DocumentReportType.InteriorOutcomeOrder)
                {
                    if (shipping.Item4.Language == Language.Polski)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Zlecenie wydania produkcyjnego nr ", "Wydający", "", shipping.Item2, shipping.Item3, shipping.Item4, false, false) };
                    }
                    else if (shipping.Item4.Language == Language.English)
                    {
                        return new DevExpress.XtraReports.UI.XtraReport[]
                        { CreateShippingReport("Interior outcome order no ", "Issuing", "", shipping.Item2, shipping.Item3, shipping.Item4, false, false) };
                    }
                }
            }
            
            // Production documents are handled only for DocumentReportType.ProductionDemand, with
            // fixed Polish labels; any other type falls through to null. CreateProductionReport
            // already wraps its report in an array, so its result is returned unchanged.
            if (dataSource is Tuple<DocumentReportType, SiteDto, ProductionDocumentDto, PrintParametersDto> productionDemand)
            {
                if (productionDemand.Item4.Language != Language.Polski &&
                    productionDemand.Item4.Language != Language.English)
                {
                    productionDemand.Item4.Language = Language.English;
                }

                if (productionDemand.Item1 == DocumentReportType.ProductionDemand)
                {
                    return CreateProductionReport("Zapotrzebowanie dla zlecenia nr ", "Dostawca", "Klient", productionDemand.Item2, productionDemand.Item3, productionDemand.Item4, false, true);
                }
            }

            // Reached by any unmatched tuple type, and by a matched tuple whose report type has no
            // branch.
            return null;
        }

        /// <summary>
        /// Prints each position twice. Item rows hold the state before the correction
        /// (QuantityBefore, the before price, TaxRateBefore). CorrectionItem rows hold the state
        /// after it (Quantity, NetUnitPrice, TaxRate). Both tables are numbered from 1. Totals are
        /// not summed from the rows: they come from NetValueInCurrency and GrossValueInCurrency.
        /// The VAT table comes from invoice.TaxRates through AddInvoiceTaxRates. IssueDate, both
        /// totals and the after-correction quantity and price must be set, because .Value is read
        /// on them.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreateCorrectionInvoiceReport(string documentTitle, string leftTitle, string rightTitle, SiteDto site, CorrectionDocumentDto invoice, PrintParametersDto parameters)
        {
            var documentReportDataSet = new DocumentReportDataSet();

            AddLeftFromSite(documentReportDataSet, site, leftTitle);
            // AddRightFromRecipient dereferences the recipient, its Address and its CompanyDetail
            // directly, so a correction needs a recipient with both of them set.
            AddRightFromRecipient(documentReportDataSet, invoice.Recipient, rightTitle);

            var row = documentReportDataSet.General.NewGeneralRow();

            row.LeftSignTitle = "Osoba uprawniona do wystawienia dokumentu";
            row.RightSignTitle = "Osoby uprawniona do odbioru dokumentu";

            row.Title = documentTitle + invoice.Number;
            row.Number = invoice.Number;
            row.DocumentDate = invoice.IssueDate.Value;
            // ServiceTime falls back to the issue date, so the service date is always filled.
            row.ServiceData = invoice.ServiceTime ?? invoice.IssueDate.Value;
            row.Comment = invoice.UserComment;
            row.SignatureLeft = parameters.SignatureOur;
            row.SignatureRight = parameters.SignatureOther;
            row.UserInfo = parameters.CustomText;
            row.Picture = site.Logo;


            var id = 1;
            decimal sum = 0;
            var taxValue = 0m;

            // Prices are read in the document currency only when a currency other than PLN is set.
            // A null currency or PLN uses the PLN price fields.
            var isCurrency = invoice.Currency != null && invoice.Currency.Symbol != "PLN";


            foreach (var position in invoice.Positions)
            {
                var rowp = documentReportDataSet.Item.NewItemRow();
                var netUnitPrice = isCurrency ? position.NetUnitPriceBeforeInCurrency : position.NetUnitPriceBefore;

                rowp.Id = id++;
                // The name prefers the service item, then the material. It becomes an empty string
                // when neither is set.
                rowp.Name = position.ServiceItem != null
                    ? position.ServiceItem.Name
                    : (position.Material != null ? position.Material.Name : "");
                rowp.MeasureUnit = position.MeasurementUnit.Description;
                rowp.PriceNetto = netUnitPrice;
                // The before-correction rate name falls back to the current TaxRate when
                // TaxRateBefore is null.
                rowp.TaxPercent = position.TaxRateBefore?.Name ?? position.TaxRate.Name;
                // The line value is quantity times unit price with no rounding, so 3 × 12.345 is
                // stored as 37.035.
                rowp.ValueNetto = position.QuantityBefore * netUnitPrice;

                rowp.Quantity = position.QuantityBefore;

                sum += rowp.ValueNetto;
                taxValue += rowp.ValueNetto * position.TaxRate.Value;

                documentReportDataSet.Item.AddItemRow(rowp);
            }

            // Numbering restarts at 1. Both loops enumerate invoice.Positions from the start, so a
            // corrected row gets the same number as its before-correction row when the collection
            // enumerates in a stable order.
            id = 1;

            decimal sum2 = 0;
            decimal taxValue2 = 0;

            foreach (var position in invoice.Positions)
            {
                var rowp = documentReportDataSet.CorrectionItem.NewCorrectionItemRow();

                // After-correction values are read through .Value. A position with a null
                // Quantity, or a null price in the selected currency, throws
                // InvalidOperationException.
                var netUnitPrice = isCurrency ? position.NetUnitPriceInCurrency.Value : position.NetUnitPrice.Value;

                rowp.Id = id++;
                rowp.Name = position.ServiceItem != null
                    ? position.ServiceItem.Name
                    : (position.Material != null ? position.Material.Name : "");
                rowp.MeasureUnit = position.MeasurementUnit.Description;
                rowp.PriceNetto = netUnitPrice;
                rowp.TaxPercent = position.TaxRate.Name;
                rowp.ValueNetto = position.Quantity.Value * netUnitPrice;

                rowp.Quantity = position.Quantity.Value;

                sum2 += rowp.ValueNetto;
                taxValue2 += rowp.ValueNetto * position.TaxRate.Value;

                documentReportDataSet.CorrectionItem.AddCorrectionItemRow(rowp);
            }

            // Header totals come straight from the DTO's in-currency values rather than from the
            // row sums. The printed totals therefore equal what the correction document stores.
            row.SumNetto = invoice.NetValueInCurrency.Value;
            row.SumBrutto = invoice.GrossValueInCurrency.Value; 

            var rowi = documentReportDataSet.Invoice.NewInvoiceRow();

            // A correction can carry a negative gross value, and Math.Abs makes the amount in
            // words state its size: -150.00 is written out as 150.00. The currency falls back to
            // PLN when none is set.
            rowi.AmoutInWords = SumByWordsHelper.ConvertMoney(Math.Abs(row.SumBrutto), invoice.Currency?.Symbol ?? "PLN",
                parameters.Language);
            rowi.BankNumber = parameters.SiteBankAccount?.BankAccount;
            rowi.BankName = parameters.SiteBankAccount?.BankName;
            // A missing payment time is stored as DateTime.MinValue rather than being left unset.
            rowi.PaymentDate = invoice.PaymentTime ?? DateTime.MinValue;
            rowi.PaymentWay = invoice.PaymentWay.ToDescription();

            documentReportDataSet.Invoice.AddInvoiceRow(rowi);

            // The subtitle carries the number of the invoice being corrected, so invoice.Invoice
            // must be set.
            row.Subtitle = "Do FV nr " + invoice.Invoice.Number;

            var subtitle2 = string.Empty;
            // The duplicate line is filled only when the Duplication flag is set and a date is
            // present. A flag without a date leaves the line empty. The date is printed as
            // yyyy-MM-dd.
            if (parameters.Duplication && parameters.DuplicationDate.HasValue)
            {

                if (parameters.Language == Language.Polski)
                {
                    subtitle2 = "Duplikat z dnia: " + parameters.DuplicationDate.Value.ToString("yyyy-MM-dd");
                }

                if (parameters.Language == Language.English)
                {
                    subtitle2 = "Duplication date: " + parameters.DuplicationDate.Value.ToString("yyyy-MM-dd");
                }
            }

            row.Subtitle2 = subtitle2;

            // GetExchangeInfo takes an InvoiceDto, so a temporary one carries only the
            // correction's exchange date and rate. If either value is missing, the exchange text
            // is empty.
            var invoiceForExchange = new InvoiceDto()
            {
                ExchangeRateDate = invoice.CurrencyExchangeRateDate,
                ExchangeRate = invoice.CurrencyExchangeRate
            };

            row.ExchangeInfo = GetExchangeInfo(invoiceForExchange, parameters.Language);

            documentReportDataSet.General.AddGeneralRow(row);
            // CorrectionDocumentReport is a separate layout from DocumentReport. Smart vertical
            // splitting moves content that a page break would cut onto the next page where
            // possible.
            var raport = new CorrectionDocumentReport()
            {
                DataSource = documentReportDataSet,
                VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart
            };

            // Rows added to the dataset after it became the DataSource still reach the report,
            // because the report refers to the same dataset object. The middle block title here is
            // a fixed Polish label.
            if (invoice.Receiver != null)
            {
                AddMiddleFromReceiver(documentReportDataSet, invoice.Receiver, "Odbiorca");
                raport.Parameters["ShowMiddle"].Value = true;
            }

            var vatRates = new Dictionary<TaxRateDto, decimal>();
            var i = 10;
            foreach (var invoiceTaxRate in invoice.TaxRates)
            {
                invoiceTaxRate.Id = i;
                vatRates.Add(invoiceTaxRate.TaxRate, invoiceTaxRate.NetValueInCurrency);

                i++;
            }

            // Only TaxRates is copied into a temporary InvoiceDto, because AddInvoiceTaxRates
            // reads nothing else from it. The language argument is fixed to Polish, so any PLN tax
            // lines get the Polish suffix.
            AddInvoiceTaxRates(new InvoiceDto() { TaxRates = invoice.TaxRates }, documentReportDataSet, raport, Language.Polski);

            AddTranslateRow(documentReportDataSet, parameters.Language);

            // This method does not call SetReportParams. Apart from the values set here and the
            // VatDet flags set by AddInvoiceTaxRates, the parameters keep whatever values
            // CorrectionDocumentReport defines.
            raport.Parameters["ShowInvoice"].Value = true;
            raport.Parameters["ShowPrice"].Value = true;

            raport.Parameters["ShowRight"].Value = true;
            raport.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(invoice.UserComment);

            // The default export name is the number with slashes turned into dashes, plus the
            // cleaned recipient name. For example, number FK/3/7 with recipient Abc "Def" Sp. z
            // o.o. gives FK-3-7-AbcDefSpzoo.
            raport.ExportOptions.PrintPreview.DefaultFileName = invoice.Number.Replace("/", "-") + GetRecipientForFileName(invoice.Recipient);

            return raport;
        }

        /// <summary>
        /// Builds a file-name suffix by removing spaces, double quotes and dots from the recipient
        /// name and prefixing a dash. A null recipient adds nothing.
        /// </summary>
        private static string GetRecipientForFileName(RecipientDto recipient)
        {
            if (recipient == null)
            {
                return string.Empty;
            }

            return "-" + recipient.Name.Replace(" ", "").Replace("\"", "").Replace(".", "");
        }

        /// <summary>
        /// Applies the same cleaning as GetRecipientForFileName to a supplier name; delivery
        /// documents use it.
        /// </summary>
        private static string GetSupplierForFileName(SupplierDto supplier)
        {
            if (supplier == null)
            {
                return string.Empty;
            }

            return "-" + supplier.Name.Replace(" ", "").Replace("\"", "").Replace(".", "");
        }
        
        /// <summary>
        /// Builds a sales invoice. Labels are chosen per language, and each position becomes an
        /// Item row whose net value is rounded to 2 decimals. The rows also feed per-unit quantity
        /// totals. The net total is the sum of the rounded rows, while the gross total and the VAT
        /// table come from values stored on the DTO. The discount total is the gap between the
        /// pre-discount and the discounted net sums. Report parameters are copied from
        /// PrintParametersDto and then set for exchange info, right party, comment and discount
        /// sections.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreateInvoiceReport(DocumentReportType documentReportType, SiteDto site, InvoiceDto invoice, PrintParametersDto parameters)
        {
            var documentReportDataSet = new DocumentReportDataSet();

            string documentTitle = string.Empty, leftTitle = string.Empty, rightTitle = string.Empty, middleTitle = string.Empty;
            string leftSignTitle = string.Empty, rightSignTitle = string.Empty, splitPayment = string.Empty;
            
            // Labels stay empty for any language other than these two. CreateReport has already
            // limited the language to Polish or English.
            if (parameters.Language == Language.Polski)
            {
                // The Polish title is the invoice type's description followed by " nr " and the
                // number. For example, a type described as "Faktura VAT" with number FV/1/7 gives
                // "Faktura VAT nr FV/1/7".
                documentTitle = invoice.InvoiceType.ToDescription() + " nr ";
                leftTitle = "Sprzedawca:";
                rightTitle = "Nabywca:";
                middleTitle = "Odbiorca:";

                leftSignTitle = "Osoba uprawniona do wystawienia dokumentu";
                rightSignTitle = "Osoba uprawniona do odbioru dokumentu";
                splitPayment = "Mechanizm podzielonej płatności (MPP)";

            }
            else if (parameters.Language == Language.English)
            {
                // English has only two titles. A type whose description contains "Proforma"
                // (ordinal, case-sensitive) prints as a proforma invoice; every other type prints
                // as a plain invoice.
                documentTitle = ZalmeMex.Common.Helpers.EnumHelper.ToDescription(invoice.InvoiceType).Contains("Proforma")
                    ? "Proforma Invoice No "
                    : "Invoice No ";

                leftTitle = "Seller:";
                rightTitle = "Buyer:";
                middleTitle = "Recipient:";

                leftSignTitle = "Person authorized to issue the document";
                rightSignTitle = "Person authorized to receive the document";
                splitPayment = "Split payment";

            }
            
            AddLeftFromSite(documentReportDataSet, site, leftTitle);
            AddRightFromRecipient(documentReportDataSet, invoice.Recipient, rightTitle);

            var row = documentReportDataSet.General.NewGeneralRow();

            row.LeftSignTitle = leftSignTitle;
            row.RightSignTitle = rightSignTitle;

            row.Title = documentTitle + invoice.Number;
            row.Number = invoice.Number;
            row.DocumentDate = invoice.IssueTime;
            row.ServiceData = invoice.ServiceTime;
            row.Comment = invoice.UserComment;
            row.SignatureLeft = parameters.SignatureOur;
            row.SignatureRight = parameters.SignatureOther;
            row.UserInfo = parameters.CustomText;
            // A missing currency is shown as PLN, and the amount in words and ShowExchangeInfo
            // below treat it as PLN as well.
            row.Currency = invoice.Currency != null ? invoice.Currency.Symbol : "PLN";

            var subtitle = string.Empty;
            // Same duplicate-line rule as the correction invoice: both the flag and a date are
            // needed, and the date prints as yyyy-MM-dd.
            if (parameters.Duplication && parameters.DuplicationDate.HasValue)
            {

                if (parameters.Language == Language.Polski)
                {
                    subtitle = "Duplikat z dnia: " + parameters.DuplicationDate.Value.ToString("yyyy-MM-dd");
                }

                if (parameters.Language == Language.English)
                {
                    subtitle = "Duplication date: " + parameters.DuplicationDate.Value.ToString("yyyy-MM-dd");
                }
            }

            row.Subtitle = subtitle;
            row.Picture = site.Logo;

            int positionNumber = 1;

            decimal sum = 0;
            decimal sumWithDiscount = 0;
            decimal taxValue = 0m;
            var vatRates = new Dictionary<TaxRateDto, decimal>();

            // Same currency rule as the correction invoice: prices in the document currency unless
            // the currency is null or PLN.
            var isCurrency = invoice.Currency != null && invoice.Currency.Symbol != "PLN";

            // Totals quantity per printed unit label, so positions with different units are never
            // added together.
            var summaryItems = new Dictionary<string, decimal>();

            foreach (var position in invoice.Positions)
            {
                var rowp = documentReportDataSet.Item.NewItemRow();
                var netUnitPrice = isCurrency ? position.NetUnitPriceInCurrency : position.NetUnitPrice;

                rowp.Id = positionNumber++;

                // Material positions fill every reference column. A position without a material is
                // read as a service item, which supplies only Reference, so a position with
                // neither throws.
                if (position.Material != null)
                {
                    rowp.Reference = position.Material.Reference;
                    rowp.ExternalReference = position.Material.ExternalReference;
                    rowp.Ean = position.Material.Ean;
                    rowp.Index = position.Material.Index;
                    rowp.ContractorReference = position.Material.ContractorReference;
                    rowp.Pkwiu = position.Material.Pkwiu;
                    // The name follows NameLanguage, which is separate from the label Language.
                    // English reads NameEn from the trade info, with no fallback to the Polish
                    // name when that info or NameEn is missing.
                    switch (parameters.NameLanguage)
                    {
                        case Language.Polski:
                            rowp.Name = position.Material.Name;
                            break;
                        case Language.English:
                            rowp.Name = position.Material.MaterialTradeInfo?.NameEn;
                            break;
                        default:
                            rowp.Name = position.Material.Name;
                            break;
                    }
                    rowp.ExternalName = position.Material.ExternalName;             
                    rowp.ContractorName = position.Material.ContractorName;
                }
                else
                {
                    rowp.Reference = position.ServiceItem.Reference;
                    switch (parameters.NameLanguage)
                    {
                        case Language.Polski:
                            rowp.Name = position.ServiceItem.Name;
                            break;
                        case Language.English:
                            rowp.Name = position.ServiceItem.MaterialTradeInfo?.NameEn;
                            break;
                        default:
                            rowp.Name = position.ServiceItem.Name;
                            break;
                    }
                } 
                
                // The unit label follows Language, not NameLanguage. An empty or missing
                // description becomes the placeholder [null], so such positions still get a label
                // and share one bucket in the quantity summary.
                var munit = string.Empty;

                if (parameters.Language == Language.Polski)
                {
                    munit = position.Unit.Description;
                }
                else if (parameters.Language == Language.English)
                {
                    munit = position.Unit.DescriptionEng;
                }

                if (string.IsNullOrEmpty(munit))
                {
                    munit = "[null]";
                }

                rowp.MeasureUnit = munit;
                rowp.PriceNetto = netUnitPrice;
                rowp.TaxPercent = position.TaxRate.Name;
                // The line value is rounded to 2 decimals before it is summed, so the net total is
                // a sum of rounded lines: 3 × 0.333 = 0.999 prints and adds as 1.00. Math.Round
                // defaults to banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
                rowp.ValueNetto = position.Quantity * netUnitPrice;
                rowp.ValueNetto = Math.Round(rowp.ValueNetto, 2);
                rowp.Quantity = position.Quantity;
                rowp.DiscountPercent = position.DiscountPercent;
                rowp.PriceNettoBeforeDiscount = position.NetUnitPriceBeforeDiscount;
                rowp.Comment = position.UserComment;

                // The pre-discount sum uses unrounded quantity times pre-discount price. Its gap
                // from the rounded net sum becomes DiscountNetto below. For example, 10 × 5.00
                // before and 10 × 4.50 after give 50.00 − 45.00 = 5.00.
                sumWithDiscount += position.Quantity * position.NetUnitPriceBeforeDiscount;
                sum += rowp.ValueNetto;
                taxValue += rowp.ValueNetto * position.TaxRate.Value;

                documentReportDataSet.Item.AddItemRow(rowp);

                if (!vatRates.ContainsKey(position.TaxRate))
                {
                    vatRates.Add(position.TaxRate, 0);
                }

                vatRates[position.TaxRate] = vatRates[position.TaxRate] + rowp.ValueNetto;

                // Quantities are totalled by unit text. With positions of 2 szt, 1.5 kg and 3 szt,
                // the buckets end as szt 5 and kg 1.5.
                if (!summaryItems.ContainsKey(munit))
                {
                    summaryItems.Add(munit, position.Quantity);
                }
                else
                {
                    summaryItems[munit] += position.Quantity;
                }
            }

            // The report is created before the totals are set because AddInvoiceTaxRates needs it
            // to switch on the VatDet parameters. The dataset is filled further after this
            // assignment.
            var raport = new DocumentReport()
            {
                DataSource = documentReportDataSet,
                VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart
            };

            // The middle block appears only when the invoice names a separate receiver.
            if (invoice.Receiver != null)
            {
                AddMiddleFromReceiver(documentReportDataSet, invoice.Receiver, middleTitle);
                raport.Parameters["ShowMiddle"].Value = true;
            }

            // SumQuantity lists each unit with its total as unit*quantity, each entry followed by
            // a space. A new NumberFormatInfo uses "." as the decimal separator and F with 2
            // digits, so szt 5 and kg 1.5 print as "szt*5.00" and "kg*1.50".
            row.SumQuantity = string.Empty;

            foreach (var item in summaryItems)
            {
                row.SumQuantity += item.Key + "*" + string.Format(new System.Globalization.NumberFormatInfo { NumberDecimalDigits = 2 }, "{0:F}", item.Value) + " ";
            }

            row.SumNetto = sum;
            // The gross total is the stored in-currency gross, or 0 when it is missing. It is not
            // recomputed from the rows.
            row.SumBrutto = invoice.GrossValueInCurrency ?? default(decimal);
            
            // The VAT table is filled from invoice.TaxRates. Its language argument picks the
            // suffix for any PLN tax lines.
            AddInvoiceTaxRates(invoice, documentReportDataSet, raport, parameters.Language);
            
            row.DiscountNetto = sumWithDiscount - sum;


            var rowi = documentReportDataSet.Invoice.NewInvoiceRow();

            // The amount in words is built from the gross total. Its currency falls back to PLN
            // when none is set.
            rowi.AmoutInWords = SumByWordsHelper.ConvertMoney(row.SumBrutto, invoice.Currency?.Symbol ?? "PLN", parameters.Language);
            rowi.BankNumber = parameters.SiteBankAccount?.BankAccount;
            rowi.BankName = parameters.SiteBankAccount?.BankName;
            rowi.PaymentDate = invoice.PaymentTime;
            // The payment way description is localised through the culture of the selected
            // language.
            rowi.PaymentWay = EnumHelper.ToDescription(invoice.PaymentWay, parameters.Language.ToCulture());

            // The split-payment note is printed only when TaxProcedures includes the MPP flag;
            // otherwise the column is null.
            rowi.SplitPayment = invoice.TaxProcedures.HasFlag(TaxProcedure.MPP)
                ? splitPayment
                : null;

            documentReportDataSet.Invoice.AddInvoiceRow(rowi);

            row.ExchangeInfo = GetExchangeInfo(invoice, parameters.Language);

            // The footer line is set only for the two supported languages.
            if (parameters.Language == Language.Polski)
            {
                row.ProgramInfo = "Program magazynowy Bradezo WMS [wms-vendor.example]";
            }

            if (parameters.Language == Language.English)
            {
                row.ProgramInfo = "Warehouse management system Bradezo WMS [wms-vendor.example]";
            }

            documentReportDataSet.General.AddGeneralRow(row);

            AddTranslateRow(documentReportDataSet, parameters.Language);

            // SetReportParams runs first, and the parameters set after it are not among the names
            // it writes, so neither set of values overrides the other.
            SetReportParams(raport, parameters);
            // Exchange info is shown exactly when prices were read in a non-PLN currency.
            raport.Parameters["ShowExchangeInfo"].Value = isCurrency;
            raport.Parameters["ShowRight"].Value = true;
            raport.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(invoice.UserComment);

            // The discount columns follow the invoice's Discounted flag. The document-level
            // discount section is always hidden for invoices.
            raport.Parameters["ShowDiscount"].Value = invoice.Discounted;
            raport.Parameters["ShowDocumentDiscount"].Value = false;

            raport.ExportOptions.PrintPreview.DefaultFileName = invoice.Number.Replace("/", "-") + GetRecipientForFileName(invoice.Recipient);

            return raport;
        }

        /// <summary>
        /// Builds the exchange-rate note from the table details, the date and the rate. A missing
        /// date or a missing rate gives an empty string. The rate uses the format #.0000, so 4.2573
        /// prints as 4.2573 and 0.5 prints as .5000, because # drops a leading zero. Any language
        /// other than Polish gets the English text.
        /// </summary>
        private static string GetExchangeInfo(InvoiceDto invoice, Language language)
        {
            if (!invoice.ExchangeRateDate.HasValue || !invoice.ExchangeRate.HasValue)
            {
                return string.Empty;
            }

            if (language == Language.Polski)
            {
                return "Tabela kursów średnich " + invoice.ExchangeDetails + " z dnia " + invoice.ExchangeRateDate.Value.ToString("yyyy-MM-dd") + ". Kurs waluty: " + invoice.ExchangeRate.Value.ToString("#.0000");
            }

            return "Exchange rates table " + invoice.ExchangeDetails + " created on " + invoice.ExchangeRateDate.Value.ToString("yyyy-MM-dd") + ". Exchange rate: " + invoice.ExchangeRate.Value.ToString("#.0000");
        }

        /// <summary>
        /// Adds exactly one Translate row holding the column and field captions, in Polish or
        /// English. For any other language the row is still added, but no caption is set.
        /// </summary>
        private static void AddTranslateRow(DocumentReportDataSet dataSet, Language language)
        {
            var translate = dataSet.Translate.NewTranslateRow();

            if (language == Language.Polski)
            {
                translate.DateIssue = "Data wystawienia:";
                translate.DateService = "Data dostawy/wykonania usługi:";
                translate.TaxId = "NIP:";
                translate.Phone = "Telefon:";
                translate.No = "Lp";
                translate.Reference = "Kod";
                translate.Name = "Nazwa";
                translate.Quantity = "Ilość";
                translate.Unit = "J.m.";
                translate.NettoBefDisc = "Cena netto (przed rab.)";
                translate.Discount = "Rabat";
                translate.PriceNetto = "Cena netto";
                translate.Tax = "VAT";
                translate.ValueNetto = "Wartość netto";
                translate.TotalNettoDisc = "Razem rabat netto:";
                translate.TotalNetto = "Razem netto:";
                translate.TotalBrutto = "Razem brutto:";
                translate.TotalBruttoAfetDisc = "Razem po rabacie brutto:";
                translate.ValueNettoTab = "Wart. Netto";
                translate.ValueBruttoTab = "Wart. Brutto";
                translate.ValueVatTab = "Wart. VAT";
                translate.PaymentWay = "Forma zapłaty:";
                translate.PaymentDate = "Termin zapłaty:";
                translate.Bank = "Bank:";
                translate.AccountNo = "Numer konta:";
                translate.ToPay = "Do zapłaty:";
                translate.ByWords = "Słownie:";
                translate.Remarks = "Uwagi:";

                translate.ExternalReference = "Kod zewn.";
                translate.ExternalName = "Nazwa zewn.";
                translate.Index = "Index";
                translate.EAN = "EAN";
                translate.ContractorReference = "Kod kontrah.";
                translate.ContractorName = "Nazwa kontrah.";

                translate.Length = "Długość";
                translate.Width = "Szerokość";
                translate.PackageReference = "Nośnik";
                translate.WeightNetto = "Waga netto";
                translate.WeightTara = "Waga tara";
                translate.WeightBrutto = "Waga brutto";
                translate.LotNumber = "Numer partii";
                translate.Comment = "Uwagi";
                translate.CarNumber = "Numer rej. pojazdu";
                translate.TrailerNumber = "Numer rej. przyczepy";
                translate.PackageSummary = "Podsumowanie nośników:";
                translate.LotSummary = "Podsumowanie partii:";
                translate.WorkTime = "Czas pracy:";
                translate.QuantitySummary = "Podsumowanie ilości:";
                translate.Pkwiu = "PKWiU";
                translate.ExpirationTime = "Data ważności";
            }
            else if (language == Language.English)
            {
                translate.DateIssue = "Date of issue:";
                translate.DateService = "Date of service/sale:";
                translate.TaxId = "TAX:";
                translate.Phone = "Phone:";
                translate.No = "No";
                translate.Reference = "Ref";
                translate.Name = "Name";
                translate.Quantity = "Qty";
                translate.Unit = "Unit";
                translate.NettoBefDisc = "Unit net price (bef. disc.)";
                translate.Discount = "Discount";
                translate.PriceNetto = "Net price";
                translate.Tax = "VAT";
                translate.ValueNetto = "Net value";
                translate.TotalNettoDisc = "Net total discount:";
                translate.TotalNetto = "Net total:";
                translate.TotalBrutto = "Total gros price:";
                translate.TotalBruttoAfetDisc = "Total gros price after disc.:";
                translate.ValueNettoTab = "Net value";
                translate.ValueBruttoTab = "Gros value";
                translate.ValueVatTab = "VAT value";
                translate.PaymentWay = "Payment method:";
                translate.PaymentDate = "Due date:";
                translate.Bank = "Bank name:";
                translate.AccountNo = "Account no:";
                translate.ToPay = "Outstanding:";
                translate.ByWords = "By words:";
                translate.Remarks = "Remarks:";

                translate.ExternalReference = "Ext. ref.";
                translate.ExternalName = "Ext name";
                translate.Index = "Index";
                translate.EAN = "EAN";
                translate.ContractorReference = "Contractor ref.";
                translate.ContractorName = "Contractor name";

                translate.Length = "Length";
                translate.Width = "Width";
                translate.PackageReference = "Package";
                translate.WeightNetto = "Net weight";
                translate.WeightTara = "Tara weight";
                translate.WeightBrutto = "Gros weight";
                translate.LotNumber = "Lot number";
                translate.Comment = "Remarks";
                translate.CarNumber = "Car ID";
                translate.TrailerNumber = "Trailer ID";
                translate.PackageSummary = "Package summary:";
                translate.LotSummary = "Lot summary:";
                translate.WorkTime = "Work time:";
                translate.QuantitySummary = "Quantity summary:";
                translate.Pkwiu = "PKWiU";
                translate.ExpirationTime = "Exp. time";
            }

            dataSet.Translate.AddTranslateRow(translate);
        }

        /// <summary>
        /// Fills one InvoiceDet row with up to five VAT lines from invoiceDto.TaxRates. Each field
        /// name is an underscore, the slot number, then the column number: _n1 is the rate name,
        /// _n2 net, _n3 tax and _n4 gross, for slots 1 to 5. Setting VatDetn makes slot n visible.
        /// Values are taken as stored, in the document currency, with no rounding here.
        /// </summary>
        private static void AddInvoiceTaxRates(InvoiceDto invoiceDto, DocumentReportDataSet dataSet, DevExpress.XtraReports.UI.XtraReport raport,
            Language language = Language.Polski)
        {
            // The counter is shared by both loops, so PLN lines continue after the currency lines
            // instead of restarting at slot 1.
            var i = 0;
            var invoiceDetailRow = dataSet.InvoiceDet.NewInvoiceDetRow();
            foreach (var tax in invoiceDto.TaxRates)
            {
                // Rates beyond the fifth are counted but written nowhere, so they do not appear in
                // the table.
                i++;
                if (i == 1)
                {
                    invoiceDetailRow._11 = tax.TaxRate.Name;
                    invoiceDetailRow._12 = tax.NetValueInCurrency;
                    invoiceDetailRow._13 = tax.TaxValueInCurrency;
                    invoiceDetailRow._14 = tax.GrossValueInCurrency;
                    raport.Parameters["VatDet1"].Value = true;
                }
                if (i == 2)
                {
                    invoiceDetailRow._21 = tax.TaxRate.Name;
                    invoiceDetailRow._22 = tax.NetValueInCurrency;
                    invoiceDetailRow._23 = tax.TaxValueInCurrency;
                    invoiceDetailRow._24 = tax.GrossValueInCurrency;
                    raport.Parameters["VatDet2"].Value = true;
                }
                if (i == 3)
                {
                    invoiceDetailRow._31 = tax.TaxRate.Name;
                    invoiceDetailRow._32 = tax.NetValueInCurrency;
                    invoiceDetailRow._33 = tax.TaxValueInCurrency;
                    invoiceDetailRow._34 = tax.GrossValueInCurrency;
                    raport.Parameters["VatDet3"].Value = true;
                }
                if (i == 4)
                {
                    invoiceDetailRow._41 = tax.TaxRate.Name;
                    invoiceDetailRow._42 = tax.NetValueInCurrency;
                    invoiceDetailRow._43 = tax.TaxValueInCurrency;
                    invoiceDetailRow._44 = tax.GrossValueInCurrency;
                    raport.Parameters["VatDet4"].Value = true;
                }
                if (i == 5)
                {
                    invoiceDetailRow._51 = tax.TaxRate.Name;
                    invoiceDetailRow._52 = tax.NetValueInCurrency;
                    invoiceDetailRow._53 = tax.TaxValueInCurrency;
                    invoiceDetailRow._54 = tax.GrossValueInCurrency;
                    raport.Parameters["VatDet5"].Value = true;
                }
            }

            // The suffix marks the extra lines as PLN amounts in the selected language.
            var polishCurrencySufix = " w PLN";
            if (language == Language.English)
            {
                polishCurrencySufix = " in PLN";
            }

            // A second pass adds a PLN tax line for each rate whose in-currency tax differs from
            // its PLN tax. Only the name and tax columns of those slots are set. Example: two EUR
            // rates fill slots 1–2 in EUR and slots 3–4 with PLN tax. Three rates put PLN lines
            // only in slots 4 and 5, and the third PLN line is dropped. A PLN invoice has equal
            // values and adds no lines.
            foreach (var tax in invoiceDto.TaxRates.Where(x => x.TaxValueInCurrency != x.TaxValue))
            {
                i++;
                if (i == 1)
                {
                    invoiceDetailRow._11 = tax.TaxRate.Name + polishCurrencySufix;
                    invoiceDetailRow._13 = tax.TaxValue;
                    raport.Parameters["VatDet1"].Value = true;
                }
                if (i == 2)
                {
                    invoiceDetailRow._21 = tax.TaxRate.Name + polishCurrencySufix;
                    invoiceDetailRow._23 = tax.TaxValue;
                    raport.Parameters["VatDet2"].Value = true;
                }
                if (i == 3)
                {
                    invoiceDetailRow._31 = tax.TaxRate.Name + polishCurrencySufix;
                    invoiceDetailRow._33 = tax.TaxValue;
                    raport.Parameters["VatDet3"].Value = true;
                }
                if (i == 4)
                {
                    invoiceDetailRow._41 = tax.TaxRate.Name + polishCurrencySufix;
                    invoiceDetailRow._43 = tax.TaxValue;
                    raport.Parameters["VatDet4"].Value = true;
                }
                if (i == 5)
                {
                    invoiceDetailRow._51 = tax.TaxRate.Name + polishCurrencySufix;
                    invoiceDetailRow._53 = tax.TaxValue;
                    raport.Parameters["VatDet5"].Value = true;
                }
            }
            
            // A single row carries every slot, so the table binds to one record.
            dataSet.InvoiceDet.AddInvoiceDetRow(invoiceDetailRow);
        }

        /// <summary>
        /// Computes the VAT table from net totals per tax rate instead of reading stored values:
        /// tax = round(rate × net, 2) and gross = round(net + tax, 2). Slots and VatDet parameters
        /// work as in AddInvoiceTaxRates. Returns the sum of the rounded gross values, which
        /// callers use as the document's gross total. Example: a rate of 0.23 on 100.05 gives tax
        /// 23.01 and gross 123.06. Adding 0.08 on 50.00 (tax 4.00, gross 54.00) returns 177.06.
        /// </summary>
        private static decimal AddInvoiceDetRow(DocumentReportDataSet dataSet, Dictionary<TaxRateDto, decimal> taxRates,
            DevExpress.XtraReports.UI.XtraReport raport, bool showExchangeRateInfo = false, decimal? exchangeRate = null, Language language = Language.Polski)
        {
            var i = 0;
            var invoiceDetailRow = dataSet.InvoiceDet.NewInvoiceDetRow();
            var grossSum = 0m;

            foreach (var rate in taxRates)
            {
                i++;
                var taxValueRounded = Math.Round(rate.Key.Value * rate.Value, 2);
                var grossValueRounded = Math.Round(rate.Value + taxValueRounded, 2);

                // The gross sum includes every rate, even ones past the fifth that get no table
                // slot.
                grossSum += grossValueRounded;

                if (i == 1)
                {
                    invoiceDetailRow._11 = rate.Key.Name;
                    invoiceDetailRow._12 = rate.Value;
                    invoiceDetailRow._13 = taxValueRounded;
                    invoiceDetailRow._14 = grossValueRounded;
                    raport.Parameters["VatDet1"].Value = true;
                }
                if (i == 2)
                {
                    invoiceDetailRow._21 = rate.Key.Name;
                    invoiceDetailRow._22 = rate.Value;
                    invoiceDetailRow._23 = taxValueRounded;
                    invoiceDetailRow._24 = grossValueRounded;
                    raport.Parameters["VatDet2"].Value = true;
                }
                if (i == 3)
                {
                    invoiceDetailRow._31 = rate.Key.Name;
                    invoiceDetailRow._32 = rate.Value;
                    invoiceDetailRow._33 = taxValueRounded;
                    invoiceDetailRow._34 = grossValueRounded;
                    raport.Parameters["VatDet3"].Value = true;
                }
                if (i == 4)
                {
                    invoiceDetailRow._41 = rate.Key.Name;
                    invoiceDetailRow._42 = rate.Value;
                    invoiceDetailRow._43 = taxValueRounded;
                    invoiceDetailRow._44 = grossValueRounded;
                    raport.Parameters["VatDet4"].Value = true;
                }
                if (i == 5)
                {
                    invoiceDetailRow._51 = rate.Key.Name;
                    invoiceDetailRow._52 = rate.Value;
                    invoiceDetailRow._53 = taxValueRounded;
                    invoiceDetailRow._54 = grossValueRounded;
                    raport.Parameters["VatDet5"].Value = true;
                }
            }

            // PLN tax lines are added only when requested and an exchange rate is given. They
            // continue the slot numbering after the currency lines. Each is rate × net × exchange
            // rate with no rounding, so 0.23 × 100.00 × 4.2573 = 97.9179.
            if (showExchangeRateInfo && exchangeRate.HasValue)
            {
                var polishCurrencySufix = " w PLN";
                if (language == Language.English)
                {
                    polishCurrencySufix = " in PLN";
                }

                foreach (var rate in taxRates)
                {
                    i++;
                    if (i == 1)
                    {
                        invoiceDetailRow._11 = rate.Key.Name + polishCurrencySufix;
                        invoiceDetailRow._13 = rate.Key.Value * rate.Value * exchangeRate.Value;
                        raport.Parameters["VatDet1"].Value = true;
                    }
                    if (i == 2)
                    {
                        invoiceDetailRow._21 = rate.Key.Name + polishCurrencySufix;
                        invoiceDetailRow._23 = rate.Key.Value * rate.Value * exchangeRate.Value;
                        raport.Parameters["VatDet2"].Value = true;
                    }
                    if (i == 3)
                    {
                        invoiceDetailRow._31 = rate.Key.Name + polishCurrencySufix;
                        invoiceDetailRow._33 = rate.Key.Value * rate.Value * exchangeRate.Value;
                        raport.Parameters["VatDet3"].Value = true;
                    }
                    if (i == 4)
                    {
                        invoiceDetailRow._41 = rate.Key.Name + polishCurrencySufix;
                        invoiceDetailRow._43 = rate.Key.Value * rate.Value * exchangeRate.Value;
                        raport.Parameters["VatDet4"].Value = true;
                    }
                    if (i == 5)
                    {
                        invoiceDetailRow._51 = rate.Key.Name + polishCurrencySufix;
                        invoiceDetailRow._53 = rate.Key.Value * rate.Value * exchangeRate.Value;
                        raport.Parameters["VatDet5"].Value = true;
                    }
                }
            }
            
            dataSet.InvoiceDet.AddInvoiceDetRow(invoiceDetailRow);

            return grossSum;
        }

        /// <summary>
        /// Builds delivery-side documents: orders, deliveries and interior income. The delivery
        /// flag picks actual quantity and closure date over planned quantity and planned date, and
        /// showRight adds the supplier block. Positions print in PositionOrder order, with weights,
        /// packages and lots gathered from their items. Currency is fixed to PLN, and the VAT table
        /// and gross total come from per-rate net sums through AddInvoiceDetRow.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreateDeliveryReport(string documentTitle, string leftTitle, string rightTitle, SiteDto site,
            DeliveryDocumentDto deliveryDocument, PrintParametersDto parameters, bool delivery, bool showRight)
        {
            var documentReportDataSet = new DocumentReportDataSet();

            AddLeftFromSite(documentReportDataSet, site, leftTitle);

            // With showRight true, AddRightFromSupplier dereferences the supplier, so a null
            // Supplier throws there.
            if (showRight)
            {
                AddRightFromSupplier(documentReportDataSet, deliveryDocument.Supplier, rightTitle);
            }

            var row = documentReportDataSet.General.NewGeneralRow();
            row.Title = documentTitle + deliveryDocument.Number;

            string shippingAddressTitle = null;
            if (parameters.Language == Language.Polski)
            {
                row.LeftSignTitle = "Osoby uprawniona do wydania towaru";
                row.RightSignTitle = "Osoba uprawniona do otrzymania towaru";

                shippingAddressTitle = "Adres dostawy";
            }
            else if (parameters.Language == Language.English)
            {
                row.LeftSignTitle = "Person authorized to ship goods";
                row.RightSignTitle = "Person authorized to receive goods";

                shippingAddressTitle = "Shipping address";
            }

            // The document date is the issue date from the print parameters, not a date stored on
            // the document.
            row.DocumentDate = parameters.IssueDate;

            // If the date for the chosen mode is missing, ServiceData is left unassigned.
            if (delivery && deliveryDocument.ClosureDate.HasValue)
            {
                row.ServiceData = deliveryDocument.ClosureDate.Value;
            }

            if (!delivery && deliveryDocument.PlannedDate.HasValue)
            {
                row.ServiceData = deliveryDocument.PlannedDate.Value;
            }

            row.CarNumber = deliveryDocument.CarNumber;
            row.TrailerNumber = deliveryDocument.TrailerNumber;
            // Here SignatureOther goes to the left (site) side and SignatureOur to the right, the
            // reverse of the shipping and invoice reports.
            row.SignatureLeft = parameters.SignatureOther;
            row.SignatureRight = parameters.SignatureOur;
            row.Comment = deliveryDocument.UserComment;
            row.Number = deliveryDocument.Number;
            row.UserInfo = parameters.CustomText;
            // Currency is fixed to PLN, and prices are read from NetUnitPrice only.
            row.Currency = "PLN";
            row.WorkTime = GetWorkTime(deliveryDocument.MobileEvents);
            row.Picture = site.Logo;
            var id = 1;

            decimal sum = 0;
            decimal taxValue = 0m;
            decimal weightSum = 0m;
            decimal weightTaraSum = 0m;

            var packagesToCount = new List<string>();
            var summaryPackages = new List<string>();
            var summaryItems = new Dictionary<string, decimal>();

            var vatRates = new Dictionary<TaxRateDto, decimal>();

            // Rows are numbered in PositionOrder order, not in the order the collection holds
            // them.
            foreach (var position in deliveryDocument.Positions.OrderBy(x => x.PositionOrder))
            {
                var rowp = documentReportDataSet.Item.NewItemRow();

                rowp.Id = id++;
                rowp.Reference = position.Material.Reference;
                rowp.ExternalReference = position.Material.ExternalReference;
                rowp.Index = position.Material.Index;
                rowp.Ean = position.Material.Ean;
                rowp.ContractorReference = position.Material.ContractorReference;
                rowp.Pkwiu = position.Material.Pkwiu;
                switch (parameters.NameLanguage)
                {
                    case Language.Polski:
                        rowp.Name = position.Material.Name;
                        break;
                    case Language.English:
                        rowp.Name = position.Material.MaterialTradeInfo?.NameEn;
                        break;
                    default:
                        rowp.Name = position.Material.Name;
                        break;
                }

                rowp.ExternalName = position.Material.ExternalName;
                rowp.ContractorName = position.Material.ContractorName;

                if (position.Length.HasValue)
                {
                    rowp.Length = position.Length.Value;
                }

                if (position.Width.HasValue)
                {
                    rowp.Width = position.Width.Value;
                }

                // ?? binds tighter than ?:, so this reads delivery ? (Quantity ?? 0) :
                // (PlannedQuantity ?? 0). A null in the chosen field counts as 0.
                var plannedQuantity = delivery ? position.Quantity ?? 0 : position.PlannedQuantity ?? 0;

                var munit = string.Empty;
                // The unit label follows Language. English falls back to an empty string when
                // DescriptionEng is null.
                switch (parameters.Language)
                {
                    case Language.Polski:
                        munit = position.Unit.Description;
                        break;
                    case Language.English:
                        munit = position.Unit.DescriptionEng ?? string.Empty;
                        break;
                }

                rowp.MeasureUnit = munit;
                rowp.PriceNetto = position.NetUnitPrice ?? 0;
                rowp.TaxPercent = position.TaxRate.Name;
                // The multiplication happens first and ?? 0 applies to the product. A null
                // NetUnitPrice therefore gives a line value of 0, while 4 × 2.50 gives 10.00. No
                // rounding is applied.
                rowp.ValueNetto = plannedQuantity * position.NetUnitPrice ?? 0;
                rowp.Quantity = plannedQuantity;

                sum += rowp.ValueNetto;
                taxValue += rowp.ValueNetto * position.TaxRate.Value;

                // Positions without an items list print no weights, packages or lots, and add
                // nothing to the weight totals.
                if (position.Items != null)
                {
                    // Enumerable.Sum over nullable weights skips nulls and returns 0 for an empty
                    // list, so items without a weight add nothing. The row's gross weight starts
                    // at the net sum, and the tara sum is added to it below.
                    var positionNetWeightSum = position.Items.Sum(x => x.WeightNet);
                    if (positionNetWeightSum.HasValue)
                    {
                        rowp.WeightNetto = positionNetWeightSum.Value;
                        rowp.WeightBrutto = positionNetWeightSum.Value;
                        weightSum += positionNetWeightSum.Value;
                    }

                    var positionTaraWeightSum = position.Items.Sum(x => x.WeightTara);
                    if (positionTaraWeightSum.HasValue)
                    {
                        rowp.WeightTara = positionTaraWeightSum.Value;
                        rowp.WeightBrutto += positionTaraWeightSum.Value;
                        weightTaraSum += positionTaraWeightSum.Value;
                    }

                    rowp.PackageReference = string.Empty;
                    // Items are grouped by package material reference, so each distinct reference
                    // is listed once per row, separated by spaces. Null or empty references are
                    // skipped. summaryPackages keeps each reference once for the whole document,
                    // in first-seen order.
                    foreach (var package in position.Items.GroupBy(x => x.PackageMaterial?.Reference))
                    {
                        if (!string.IsNullOrEmpty(package.Key))
                        {
                            if (string.IsNullOrEmpty(rowp.PackageReference))
                            {
                                rowp.PackageReference = package.Key;
                            }
                            else
                            {
                                rowp.PackageReference += " " + package.Key;
                            }

                            if (!summaryPackages.Contains(package.Key))
                            {
                                summaryPackages.Add(package.Key);
                            }
                        }
                    }

                    rowp.LotNumber = string.Empty;
                    // Lot numbers are collected the same way. packagesToCount holds each distinct
                    // lot number once for the whole document and is joined into LotSummary below.
                    foreach (var lot in position.Items.GroupBy(x => x.LotNumber))
                    {
                        if (!string.IsNullOrEmpty(lot.Key))
                        {
                            if (string.IsNullOrEmpty(rowp.LotNumber))
                            {
                                rowp.LotNumber = lot.Key;
                            }
                            else
                            {
                                rowp.LotNumber += " " + lot.Key;
                            }

                            if (!packagesToCount.Contains(lot.Key))
                            {
                                packagesToCount.Add(lot.Key);
                            }
                        }
                    }
                }

                // Net values are totalled per TaxRateDto key for the VAT table, so positions whose
                // TaxRate compares equal share one line.
                if (!vatRates.ContainsKey(position.TaxRate))
                {
                    vatRates.Add(position.TaxRate, 0);
                }

                vatRates[position.TaxRate] = vatRates[position.TaxRate] + rowp.ValueNetto;

                if (!summaryItems.ContainsKey(munit))
                {
                    summaryItems.Add(munit, plannedQuantity);
                }
                else
                {
                    summaryItems[munit] += plannedQuantity;
                }

                documentReportDataSet.Item.AddItemRow(rowp);
            }

            // The report must exist before AddInvoiceDetRow runs, because that method sets the
            // report's VatDet parameters. Rows added to the dataset later still reach it through
            // the same DataSource object.
            var raport = new DocumentReport()
            {
                DataSource = documentReportDataSet,
            };

            row.SumNetto = sum;
            // The gross total is the sum of rounded per-rate gross values returned by
            // AddInvoiceDetRow. PLN tax lines are not requested, since exchange info is off for
            // deliveries.
            row.SumBrutto = AddInvoiceDetRow(documentReportDataSet, vatRates, raport, language: parameters.Language);
            // Summaries are joined with spaces in first-seen order; lots L1 and L2 give "L1 L2".
            row.LotSummary = string.Join(" ", packagesToCount);
            row.PackageSummary = string.Join(" ", summaryPackages);

            row.SumQuantity = string.Empty;

            foreach (var item in summaryItems)
            {
                row.SumQuantity += item.Key + "*" + string.Format(new System.Globalization.NumberFormatInfo { NumberDecimalDigits = 2 }, "{0:F}", item.Value) + " ";
            }

            row.SumWeightNet = weightSum;
            row.SumWeightTara = weightTaraSum;
            // The document gross weight is the net total plus the tara total.
            row.SumWeightGros = weightSum + weightTaraSum;

            documentReportDataSet.General.AddGeneralRow(row);

            AddTranslateRow(documentReportDataSet, parameters.Language);

            // The advised warehouse address fills the middle block only when the print parameters
            // ask for a shipping address and a warehouse is set.
            if (parameters.ShowShippingAddress && deliveryDocument.AdvisedWarehouse != null)
            {
                AddMiddleFromWarehouse(documentReportDataSet, deliveryDocument.AdvisedWarehouse, shippingAddressTitle);
                raport.Parameters["ShowMiddle"].Value = true;
            }

            SetReportParams(raport, parameters);
            raport.Parameters["ShowExchangeInfo"].Value = false;
            raport.Parameters["ShowRight"].Value = showRight;
            raport.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(deliveryDocument.UserComment);
            raport.Parameters["ShowDiscount"].Value = false;
            raport.Parameters["ShowDocumentDiscount"].Value = false;

            // The default export name uses the document number with dashes for slashes, followed
            // by the cleaned supplier name.
            raport.ExportOptions.PrintPreview.DefaultFileName = deliveryDocument.Number.Replace("/", "-") + GetSupplierForFileName(deliveryDocument.Supplier);

            return raport;
        }

        /// <summary>
        /// Copies the column and section visibility switches from PrintParametersDto into report
        /// parameters. Each name must match a parameter defined on the report. Callers set the
        /// remaining, document-specific parameters after this call.
        /// </summary>
        private static void SetReportParams(DevExpress.XtraReports.UI.XtraReport report, PrintParametersDto parameters)
        {
            report.Parameters["ShowVatDetails"].Value = parameters.ShowVatDetails;
            report.Parameters["ShowPayment"].Value = parameters.ShowPaymentDetails;
            report.Parameters["ShowPrice"].Value = parameters.ShowValue;
            report.Parameters["ShowReference"].Value = parameters.ShowReference;
            report.Parameters["ShowExternalReference"].Value = parameters.ShowExternalReference;
            report.Parameters["ShowContractorReference"].Value = parameters.ShowContractorReference;
            report.Parameters["ShowIndex"].Value = parameters.ShowIndex;
            report.Parameters["ShowEan"].Value = parameters.ShowEan;
            report.Parameters["ShowName"].Value = parameters.ShowName;
            report.Parameters["ShowExternalName"].Value = parameters.ShowExternalName;
            report.Parameters["ShowContractorName"].Value = parameters.ShowContractorName;
            report.Parameters["ShowLength"].Value = parameters.ShowLength;
            report.Parameters["ShowWidth"].Value = parameters.ShowWidth;
            report.Parameters["ShowPackage"].Value = parameters.ShowPackage;
            report.Parameters["ShowLot"].Value = parameters.ShowLot;
            report.Parameters["ShowWeightNet"].Value = parameters.ShowWeightNet;
            report.Parameters["ShowWeightTara"].Value = parameters.ShowWeightTara;
            report.Parameters["ShowWeightGros"].Value = parameters.ShowWeightGros;
            report.Parameters["ShowPositionComment"].Value = parameters.ShowPositionComment;
            report.Parameters["ShowCarNumber"].Value = parameters.ShowCarNumber;
            report.Parameters["ShowLotSummary"].Value = parameters.ShowLotSummary;
            report.Parameters["ShowPackageSummary"].Value = parameters.ShowPackageSummary;
            report.Parameters["ShowWeightSummary"].Value = parameters.ShowWeightSummary;
            report.Parameters["ShowQuantitySummary"].Value = parameters.ShowQuantitySummary;
            report.Parameters["ShowQuantity"].Value = parameters.ShowQuantity;
            report.Parameters["ShowUnit"].Value = parameters.ShowUnit;
            report.Parameters["ShowWorkTime"].Value = parameters.ShowWorkTime;
            report.Parameters["ShowPkwiu"].Value = parameters.ShowPkwiu;
            report.Parameters["ShowExpirationTime"].Value = parameters.ShowExpirationTime;
        }

        /// <summary>
        /// Builds a production demand document with fixed Polish signature labels and a Polish
        /// Translate row. The tax rate and the unit come from each position's Material, not from
        /// the position. The shipping flag picks Quantity over PlannedQuantity. The gross total is
        /// net plus unrounded tax, and no VAT table row is added here, so the VatDet parameters are
        /// not set. Returns the report already wrapped in an array.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport[] CreateProductionReport(string documentTitle, string leftTitle, string rightTitle, SiteDto site,
    ProductionDocumentDto productionDocument, PrintParametersDto parameters, bool shipping, bool showRight)
        {
            var documentReportDataSet = new DocumentReportDataSet();

            AddLeftFromSite(documentReportDataSet, site, leftTitle);

            if (showRight)
            {
                AddRightFromRecipient(documentReportDataSet, productionDocument.Recipient, rightTitle);
            }

            var row = documentReportDataSet.General.NewGeneralRow();

            row.LeftSignTitle = "Osoby uprawniona do wystawienia dokumentu";
            row.RightSignTitle = "Osoba uprawniona do otrzymania dokumentu";

            row.DocumentDate = parameters.IssueDate;
            row.SignatureLeft = parameters.SignatureOur;
            row.SignatureRight = parameters.SignatureOther;
            row.Title = documentTitle + productionDocument.Number;
            row.Comment = productionDocument.UserComment;
            row.Number = productionDocument.Number;
            row.UserInfo = parameters.CustomText;
            row.Currency = "PLN";
            row.Picture = site.Logo;

            int id = 1;

            decimal sum = 0;
            decimal taxValue = 0m;

            // Positions are printed in the order the collection enumerates them.
            foreach (var position in productionDocument.Positions)
            {
                var rowp = documentReportDataSet.Item.NewItemRow();

                rowp.Id = id++;
                rowp.Reference = position.Material.Reference;
                rowp.ExternalReference = position.Material.ExternalReference;
                rowp.Index = position.Material.Index;
                rowp.Ean = position.Material.Ean;
                rowp.ContractorReference = position.Material.ContractorReference;
                rowp.Pkwiu = position.Material.Pkwiu;

                if (position.Length.HasValue)
                {
                    rowp.Length = position.Length.Value;
                }

                if (position.Width.HasValue)
                {
                    rowp.Width = position.Width.Value;
                }

                switch (parameters.NameLanguage)
                {
                    case Language.Polski:
                        rowp.Name = position.Material.Name;
                        break;
                    case Language.English:
                        rowp.Name = position.Material.MaterialTradeInfo?.NameEn;
                        break;
                    default:
                        rowp.Name = position.Material.Name;
                        break;
                }
                rowp.ExternalName = position.Material.ExternalName;
                rowp.ContractorName = position.Material.ContractorName;

                // The unit is always the Polish Description of the material's unit, whatever the
                // language.
                rowp.MeasureUnit = position.Material.Unit.Description;
                rowp.PriceNetto = position.NetUnitPrice ?? 0;
                rowp.TaxPercent = position.Material.TaxRate.Name;
                rowp.ExternalName = position.Material.ExternalName;
                rowp.ExternalReference = position.Material.ExternalReference;
                rowp.Index = position.Material.Index;
                if (shipping)
                {
                    // ?? 0 applies to the product, so a null quantity or price gives a line value
                    // of 0. The printed Quantity falls back to 0 separately.
                    rowp.ValueNetto = position.Quantity * position.NetUnitPrice ?? 0;
                    rowp.Quantity = position.Quantity ?? 0;
                }
                else
                {
                    rowp.ValueNetto = position.PlannedQuantity * position.NetUnitPrice ?? 0;
                    rowp.Quantity = position.PlannedQuantity ?? 0;
                }
                sum += rowp.ValueNetto;
                taxValue += rowp.ValueNetto * position.Material.TaxRate.Value;

                documentReportDataSet.Item.AddItemRow(rowp);
            }

            row.SumNetto = sum;
            // Gross is the net sum plus unrounded tax, so 100.05 net at a rate of 0.23 gives
            // 100.05 + 23.0115 = 123.0615.
            row.SumBrutto = sum + taxValue;
            row.DocumentDate = parameters.IssueDate;
            row.SignatureLeft = parameters.SignatureOur;
            row.SignatureRight = parameters.SignatureOther;
            documentReportDataSet.General.AddGeneralRow(row);

            var raport = new DocumentReport()
            {
                DataSource = documentReportDataSet,
            };

            // The Translate row is always Polish here, independent of parameters.Language.
            AddTranslateRow(documentReportDataSet, Language.Polski);

            SetReportParams(raport, parameters);
            raport.Parameters["ShowExchangeInfo"].Value = false;
            raport.Parameters["ShowRight"].Value = showRight;
            raport.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(productionDocument.UserComment);
            raport.Parameters["ShowDiscount"].Value = false;
            raport.Parameters["ShowDocumentDiscount"].Value = false;

            raport.ExportOptions.PrintPreview.DefaultFileName = productionDocument.Number.Replace("/", "-") + GetRecipientForFileName(productionDocument.Recipient);

            return new DevExpress.XtraReports.UI.XtraReport[] { raport };
        }

        /// <summary>
        /// Builds shipping-side documents: orders, shippings, interior outcomes and production
        /// demands carried on a shipping document. Prices are in the document currency when that
        /// currency is not PLN. The shipping flag chooses actual or planned quantity and date.
        /// Items add weights, numbered packages, lots and expiry dates per row. Totals include a
        /// document-level discount, and the VAT table comes from per-rate net sums through
        /// AddInvoiceDetRow, with PLN tax lines when an exchange rate is set.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreateShippingReport(string documentTitle, string leftTitle, string rightTitle, SiteDto site,
            ShippingDocumentDto shippingDocument, PrintParametersDto parameters, bool shipping, bool showRight)
        {
            var documentReportDataSet = new DocumentReportDataSet();

            AddLeftFromSite(documentReportDataSet, site, leftTitle);
            // The right block needs both showRight and a recipient. Without a recipient the right
            // side gets no row, even though ShowRight is set from showRight below.
            if (showRight && shippingDocument.Recipient != null)
            {
                AddRightFromRecipient(documentReportDataSet, shippingDocument.Recipient, rightTitle);
            }

            var row = documentReportDataSet.General.NewGeneralRow();

            string shippingAddressTitle = null;
            if (parameters.Language == Language.Polski)
            {
                row.LeftSignTitle = "Osoba uprawniona do wydania towaru";
                row.RightSignTitle = "Osoby uprawniona do otrzymania towaru";
                shippingAddressTitle = "Adres dostawy";
            }
            else if (parameters.Language == Language.English)
            {
                row.LeftSignTitle = "Person authorised to ship goods";
                row.RightSignTitle = "Person authorised to receive goods";
                shippingAddressTitle = "Shipping address";
            }

            row.DocumentDate = parameters.IssueDate;
            row.SignatureLeft = parameters.SignatureOur;
            row.SignatureRight = parameters.SignatureOther;
            row.Title = documentTitle + shippingDocument.Number;
            row.WorkTime = GetWorkTime(shippingDocument.MobileEvents);

            // The subtitle shows the order number or the external order number, as chosen. Any
            // other enum value throws ArgumentOutOfRangeException and fails the whole report.
            switch (parameters.Subtitle)
            {
                case Subtitle.None:
                    break;
                case Subtitle.OrderNumber:
                    row.Subtitle = shippingDocument.OrderNumber;
                    break;
                case Subtitle.ExternalOrderNumber:
                    row.Subtitle = shippingDocument.ExternalOrder;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            row.Comment = shippingDocument.UserComment;
            row.Number = shippingDocument.Number;
            row.UserInfo = parameters.CustomText;

            // A null currency is printed as PLN.
            row.Currency = shippingDocument.Currency != null ? shippingDocument.Currency.Symbol : "PLN";

            row.CarNumber = shippingDocument.CarNumber;
            row.TrailerNumber = shippingDocument.TrailerNumber;
            // If the date for the chosen mode is missing, ServiceData is left unassigned.
            if (shipping && shippingDocument.ClosureDate.HasValue)
            {
                row.ServiceData = shippingDocument.ClosureDate.Value;
            }
            if (!shipping && shippingDocument.PlannedDate.HasValue)
            {
                row.ServiceData = shippingDocument.PlannedDate.Value;
            }

            row.Picture = site.Logo;

            int id = 1;

            decimal sum = 0;
            decimal sumWithDiscount = 0;
            decimal taxValue = 0m;
            decimal weightSum = 0m;
            decimal weightTaraSum = 0m;

            var lotsToCount = new List<string>();
            var summaryPackages = new Dictionary<long, string>();
            var summaryItems = new Dictionary<string, decimal>();

            // Prices are read in the document currency only when a currency other than PLN is set.
            var isCurrency = shippingDocument.Currency != null && shippingDocument.Currency.Symbol != "PLN";
            var vatRates = new Dictionary<TaxRateDto, decimal>();

            foreach (var position in shippingDocument.Positions)
            {
                var rowp = documentReportDataSet.Item.NewItemRow();

                rowp.Id = id++;
                rowp.Reference = position.Material.Reference;
                rowp.ExternalReference = position.Material.ExternalReference;
                rowp.Index = position.Material.Index;
                rowp.Ean = position.Material.Ean;
                rowp.ContractorReference = position.Material.ContractorReference;
                rowp.Pkwiu = position.Material.Pkwiu;
                if (position.Length.HasValue)
                {
                    rowp.Length = position.Length.Value;
                }
                if (position.Width.HasValue)
                {
                    rowp.Width = position.Width.Value;
                }

                switch (parameters.NameLanguage)
                {
                    case Language.Polski:
                        rowp.Name = position.Material.Name;
                        break;
                    case Language.English:
                        rowp.Name = position.Material.MaterialTradeInfo?.NameEn;
                        break;
                    default:
                        rowp.Name = position.Material.Name;
                        break;
                }
                rowp.ExternalName = position.Material.ExternalName;             
                rowp.ContractorName = position.Material.ContractorName;

                var munit = string.Empty;
                switch (parameters.Language)
                {
                    case Language.Polski:
                        munit = position.Unit.Description;
                        break;
                    case Language.English:
                        munit = position.Unit.DescriptionEng ?? string.Empty;
                        break;
                }

                rowp.MeasureUnit = munit;

                // The price follows the currency rule and the quantity follows the shipping flag;
                // a null in either counts as 0. The line value is their product without rounding.
                var unitPrice = isCurrency ? position.NetUnitPriceInCurrency ?? 0 : position.NetUnitPrice ?? 0;
                var quantity = shipping ? position.Quantity ?? 0 : position.PlannedQuantity ?? 0;

                rowp.PriceNetto = unitPrice;
                rowp.TaxPercent = position.TaxRate.Name;
                rowp.DiscountPercent = position.DiscountPercent;
                rowp.PriceNettoBeforeDiscount = position.NetUnitPriceBeforeDiscount;
                rowp.ValueNetto = quantity * unitPrice;
                rowp.Quantity = quantity;

                // The pre-discount total feeds DiscountNetto, which is the pre-discount sum minus
                // the discounted net sum.
                sumWithDiscount += quantity * position.NetUnitPriceBeforeDiscount;
                sum += rowp.ValueNetto;
                taxValue += rowp.ValueNetto * position.TaxRate.Value;

                // Positions without an items list print no weights, packages, lots or expiry
                // dates.
                if (position.Items != null)
                {
                    var positionNetWeightSum = position.Items.Sum(x => x.WeightNet);
                    if (positionNetWeightSum.HasValue)
                    {
                        rowp.WeightNetto = positionNetWeightSum.Value;
                        rowp.WeightBrutto = positionNetWeightSum.Value;
                        weightSum += positionNetWeightSum.Value;
                    }

                    var positionTaraWeightSum = position.Items.Sum(x => x.WeightTara);
                    if (positionTaraWeightSum.HasValue)
                    {
                        rowp.WeightTara = positionTaraWeightSum.Value;
                        rowp.WeightBrutto += positionTaraWeightSum.Value;
                        weightTaraSum += positionTaraWeightSum.Value;
                    }

                    rowp.PackageReference = string.Empty;
                    // Packages are grouped by ShippingPackageId, and each distinct id prints as
                    // reference#id, so reference P1 with id 15 gives P1#15. The reference comes
                    // from the group's first item, and items without an id are skipped.
                    foreach (var package in position.Items.GroupBy(x => x.ShippingPackageId))
                    {
                        if (package.Key.HasValue)
                        {
                            if (string.IsNullOrEmpty(rowp.PackageReference))
                            {
                                rowp.PackageReference = package.First().ShippingPackageReference + "#" + package.Key;
                            }
                            else
                            {
                                rowp.PackageReference += " " + package.First().ShippingPackageReference + "#" + package.Key;
                            }

                            // summaryPackages maps each package id once to its reference for the
                            // whole document, so a package spanning several positions is counted
                            // once.
                            if (!summaryPackages.ContainsKey(package.Key.Value))
                            {
                                summaryPackages.Add(package.Key.Value, package.First().ShippingPackageReference);
                            }
                        }
                    }

                    rowp.LotNumber = string.Empty;
                    foreach (var lot in position.Items.GroupBy(x => x.LotNumber))
                    {
                        if (!string.IsNullOrEmpty(lot.Key))
                        {
                            if (string.IsNullOrEmpty(rowp.LotNumber))
                            {
                                rowp.LotNumber = lot.Key;
                            }
                            else
                            {
                                rowp.LotNumber += " " + lot.Key;
                            }

                            if (!lotsToCount.Contains(lot.Key))
                            {
                                lotsToCount.Add(lot.Key);
                            }
                        }
                    }

                    rowp.ExpirationTime = string.Empty;
                    // Lists the distinct expiry values per row, each printed as yyyy-MM-dd and
                    // separated by spaces. Items without a date add nothing.
                    foreach (var lotExp in position.Items.GroupBy(x => x.LotExpirationTime))
                    {
                        if (lotExp.Key.HasValue)
                        {
                            if (string.IsNullOrEmpty(rowp.ExpirationTime))
                            {
                                rowp.ExpirationTime = lotExp.Key.Value.ToString("yyyy-MM-dd");
                            }
                            else
                            {
                                rowp.ExpirationTime += " " + lotExp.Key.Value.ToString("yyyy-MM-dd");
                            }
                        }
                    }
                }

                documentReportDataSet.Item.AddItemRow(rowp);

                if (!vatRates.ContainsKey(position.TaxRate))
                {
                    vatRates.Add(position.TaxRate, 0);
                }

                vatRates[position.TaxRate] = vatRates[position.TaxRate] + rowp.ValueNetto;

                if (!summaryItems.ContainsKey(munit))
                {
                    summaryItems.Add(munit, quantity);
                }
                else
                {
                    summaryItems[munit] += quantity;
                }
            }

            // The report is created before the totals because AddInvoiceDetRow sets its VatDet
            // parameters. The dataset keeps being filled afterwards through the same DataSource
            // object.
            var raport = new DocumentReport() { DataSource = documentReportDataSet };

            row.LotSummary = string.Join(" ", lotsToCount);
            row.PackageSummary = string.Empty;

            // Counts packages per reference. Ids 15 and 16 with P1 and id 20 with P2 give "P1*2
            // P2*1 ", each entry followed by a space.
            foreach (var package in summaryPackages.GroupBy(x => x.Value))
            {
                row.PackageSummary += package.Key + "*" + package.Count().ToString() + " ";
            }

            row.SumQuantity = string.Empty;
            foreach (var item in summaryItems)
            {
                row.SumQuantity += item.Key + "*" + string.Format(new System.Globalization.NumberFormatInfo { NumberDecimalDigits = 2 }, "{0:F}", item.Value) + " ";
            }

            row.SumWeightNet = weightSum;
            row.SumWeightTara = weightTaraSum;
            row.SumWeightGros = weightSum + weightTaraSum;

            row.DiscountNetto = sumWithDiscount - sum;
            row.SumNetto = sum;

            // Currency?.Symbol != "PLN" is also true when Currency is null, so the PLN tax lines
            // then depend only on CurrencyExchangeRate having a value.
            row.SumBrutto = AddInvoiceDetRow(documentReportDataSet, vatRates, raport, shippingDocument.Currency?.Symbol != "PLN", shippingDocument.CurrencyExchangeRate, parameters.Language);

            row.DocumentDate = parameters.IssueDate;
            row.SignatureLeft = parameters.SignatureOur;
            row.SignatureRight = parameters.SignatureOther;
            row.DocumentDiscountPercent = shippingDocument.DocumentDiscount;
            // DocumentDiscount works as a fraction of the gross total: 1000.00 gross with 0.05
            // gives 1000.00 − 50.00 = 950.00. The discount section is shown only when the discount
            // is above 0.
            row.SumBruttoAfterDiscount = row.SumBrutto - row.SumBrutto * shippingDocument.DocumentDiscount;
            documentReportDataSet.General.AddGeneralRow(row);

            // The shipping address fills the middle block only when the print parameters ask for
            // it and the document has one.
            if (parameters.ShowShippingAddress && shippingDocument.ShippingAddress != null)
            {
                AddMiddleFromShippingAddress(documentReportDataSet, shippingDocument.ShippingAddress, shippingAddressTitle);
                raport.Parameters["ShowMiddle"].Value = true;
            }

            AddTranslateRow(documentReportDataSet, parameters.Language);

            SetReportParams(raport, parameters);
            raport.Parameters["ShowExchangeInfo"].Value = false;
            raport.Parameters["ShowRight"].Value = showRight;
            raport.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(shippingDocument.UserComment);
            raport.Parameters["ShowDiscount"].Value = shippingDocument.Discounted;
            raport.Parameters["ShowDocumentDiscount"].Value = shippingDocument.DocumentDiscount > 0;

            raport.ExportOptions.PrintPreview.DefaultFileName = shippingDocument.Number.Replace("/", "-") + GetRecipientForFileName(shippingDocument.Recipient);

            return raport;
        }

        /// <summary>
        /// Fills the middle party block from a recipient; Address and CompanyDetail must be
        /// non-null. The name lines are joined with a space, which leaves a trailing space when
        /// NameLine2 is empty. The home number is appended to the street only when present, so
        /// Polna and 12 give "Polna 12".
        /// </summary>
        private static void AddMiddleFromReceiver(DocumentReportDataSet dataSet, RecipientDto recipient, string title)
        {
            var middle = dataSet.Middle.NewMiddleRow();

            middle.Title = title;
            middle.Name1 = recipient.NameLine1 + " " + recipient.NameLine2;
            middle.Street = recipient.Address.Street;
            if (!string.IsNullOrEmpty(recipient.Address.HomeNumber))
            {
                middle.Street += " " + recipient.Address.HomeNumber;
            }

            middle.PostalCode = recipient.Address.PostalCode;
            middle.City = recipient.Address.City;
            middle.Phone = recipient.CompanyDetail.Phone;
            middle.Fax = recipient.CompanyDetail.Fax;
            middle.VAT = recipient.CompanyDetail.Nip;

            dataSet.Middle.AddMiddleRow(middle);
        }

        /// <summary>
        /// Copies the shipping address fields one-to-one, with the contact person as the second
        /// name line. Fax and VAT number are not set.
        /// </summary>
        private static void AddMiddleFromShippingAddress(DocumentReportDataSet dataSet, ShippingAddressDto shippingAddress, string title)
        {
            var middle = dataSet.Middle.NewMiddleRow();

            middle.Title = title;
            middle.Name1 = shippingAddress.Name;
            middle.Name2 = shippingAddress.ContactPerson;
            middle.Street = shippingAddress.Street;
            middle.PostalCode = shippingAddress.PostalCode;
            middle.City = shippingAddress.City;
            middle.Phone = shippingAddress.PhoneNumber;

            dataSet.Middle.AddMiddleRow(middle);
        }

        /// <summary>
        /// The warehouse address is read through null-conditional access, so a warehouse without an
        /// address still yields a row with only the title and the name.
        /// </summary>
        private static void AddMiddleFromWarehouse(DocumentReportDataSet dataSet, WarehouseDto warehouse, string title)
        {
            var middle = dataSet.Middle.NewMiddleRow();

            middle.Title = title;
            middle.Name1 = warehouse.Name;
            middle.Street = warehouse.Address?.Street;
            if (!string.IsNullOrEmpty(warehouse.Address?.HomeNumber))
            {
                middle.Street += " " + warehouse.Address?.HomeNumber;
            }

            middle.PostalCode = warehouse.Address?.PostalCode;
            middle.City = warehouse.Address?.City;

            dataSet.Middle.AddMiddleRow(middle);
        }

        /// <summary>
        /// Fills the right party block from a recipient. A null street becomes an empty string
        /// before the home number is appended, so a home number 12 alone prints as " 12".
        /// </summary>
        private static void AddRightFromRecipient(DocumentReportDataSet dataSet, RecipientDto recipient, string title)
        {
            var right = dataSet.Right.NewRightRow();

            right.Title = title;
            right.Name1 = recipient.NameLine1 + " " + recipient.NameLine2;
            right.Street = recipient.Address.Street ?? "";
            if (!string.IsNullOrEmpty(recipient.Address.HomeNumber))
            {
                right.Street += " " + recipient.Address.HomeNumber;
            }

            right.PostalCode = recipient.Address.PostalCode;
            right.City = recipient.Address.City;
            right.Phone = recipient.CompanyDetail.Phone;
            right.Fax = recipient.CompanyDetail.Fax;
            right.VAT = recipient.CompanyDetail.Nip;

            dataSet.Right.AddRightRow(right);
        }
        
        /// <summary>
        /// Fills the right party block from a supplier with the same rules as the recipient
        /// version; Address and CompanyDetail must be non-null.
        /// </summary>
        private static void AddRightFromSupplier(DocumentReportDataSet dataSet, SupplierDto supplier, string title)
        {
            var right = dataSet.Right.NewRightRow();

            right.Title = title;
            right.Name1 = supplier.NameLine1 + " " + supplier.NameLine2;
            right.Street = supplier.Address.Street ?? "";
            if (!string.IsNullOrEmpty(supplier.Address.HomeNumber))
            {
                right.Street += " " + supplier.Address.HomeNumber;
            }

            right.PostalCode = supplier.Address.PostalCode;
            right.City = supplier.Address.City;
            right.Phone = supplier.CompanyDetail.Phone;
            right.Fax = supplier.CompanyDetail.Fax;
            right.VAT = supplier.CompanyDetail.Nip;

            dataSet.Right.AddRightRow(right);
        }

        /// <summary>
        /// Fills the left party block, which every report in this class takes from the site. Phone,
        /// fax and tax number are read from SiteDto itself; the site's Address must be non-null.
        /// </summary>
        private static void AddLeftFromSite(DocumentReportDataSet dataSet, SiteDto site, string title)
        {
            var left = dataSet.Left.NewLeftRow();

            left.Title = title;
            left.Name1 = site.NameLine1 + " " + site.NameLine2;
            left.Street = site.Address.Street ?? "";
            if (!string.IsNullOrEmpty(site.Address.HomeNumber))
            {
                left.Street += " " + site.Address.HomeNumber;
            }

            left.PostalCode = site.Address.PostalCode;
            left.City = site.Address.City;
            left.Phone = site.Phone;
            left.Fax = site.Fax;
            left.VAT = site.Nip;

            dataSet.Left.AddLeftRow(left);
        }
    }
}
