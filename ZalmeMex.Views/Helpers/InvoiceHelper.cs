/*
 * Builds invoices from shipping documents, works out their tax procedure flags and prints invoice
 * positions as a fiscal receipt through the PosnetThermal library. GetFromShippingDocuments runs
 * ValidateForIssue first, then fetches each document's previewed positions and number settings
 * through API clients and merges them into one debit invoice. GetTaxProcedure ORs flags from the
 * recipient, the invoice value, the positions' list items and the user's choice.
 * PrintFiscalReceipt takes its port, encoding, tax rate mapping and line length from local
 * settings. The class has no fields, so all state comes from parameters, settings and the API
 * clients.
 */
using pl.pelromex.PosnetThermalLibrary;

using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.Common.Settings.Enums;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ZalmeMex.Views.Helpers
{
    public static class InvoiceHelper
    {
        /// <summary>
        /// Opens the port, starts a receipt, sends one sale line per position and closes the
        /// receipt; on a printer status error, an unmatched tax rate, a rejected line or a failed
        /// transaction the receipt is cancelled and the port closed before throwing.
        /// </summary>
        public static void PrintFiscalReceipt(InvoiceDto dto)
        {
            // Port number, encoding, the four rates mapped to codes A to D, maximum line length
            // and the character table flag all come from these settings.
            var settings = LocalSettings.Read();

            PosnetThermal.KodowanieZnakow kodowanie;
            // Only these two encodings are handled; any other value throws before a port is
            // touched.
            switch (settings.ReceiptPrinterEncoding)
            {
                case ReceiptPrinterEncoding.CP1250:
                    kodowanie = PosnetThermal.KodowanieZnakow.std_CP1250;
                    break;

                case ReceiptPrinterEncoding.CP852:
                    kodowanie = PosnetThermal.KodowanieZnakow.LatinII;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            var posnetThermal = new PosnetThermal(kodowanie, false);

            // Serial parameters are fixed at 9600 baud, even parity and 8 data bits; only the port
            // number comes from settings.
            posnetThermal.podlaczDoPortu(
                settings.ReceiptPrinterComPortNumber,
                9600,
                Parity.Even,
                8,
                StopBits.None);

            // Nothing has been started on the printer yet, so this throw needs no anulujParagon or
            // zamknijPort.
            if (!posnetThermal.locCzyPortOtwarty)
            {
                throw new WmsException(
                    string.Format(
                        Resources.ErrorMessages.ErrorConnectingToPort0CheckTheSettingsInApplicationBehaviorFiscalPrinter,
                        settings.ReceiptPrinterComPortNumber));
            }

            // The status flags below are checked only after the receipt has been started, so these
            // checks cancel the receipt and close the port before throwing.
            posnetThermal.rozpocznijParagon(PosnetThermal.TrybDzialania.onLine, 0, dto.Number);

            if (!posnetThermal.dle_OnLine)
            {
                posnetThermal.anulujParagon();
                posnetThermal.zamknijPort();
                throw new WmsException(Resources.ErrorMessages.PrinterNotAvailable);
            }

            if (posnetThermal.dle_BrakPapieru)
            {
                posnetThermal.anulujParagon();
                posnetThermal.zamknijPort();
                throw new WmsException(Resources.ErrorMessages.ThereIsNoPaperInThePrinter);
            }

            if (posnetThermal.dle_BladMechanizmuSterownika)
            {
                posnetThermal.anulujParagon();
                posnetThermal.zamknijPort();
                throw new WmsException(Resources.ErrorMessages.DriverError);
            }

            // posnetValid records a rejected line so the loop can stop there and the
            // cancel-and-close step is written once, below the loop.
            var i = 1;
            var posnetValid = true;

            foreach (var position in dto.Positions)
            {
                // Despite its name, priceString is a double: the gross unit price in the invoice
                // currency, in the form sprzedajTowar takes.
                var priceString = Convert.ToDouble(
                    position.GrossUnitPriceInCurrency);
                string code;

                // The position's rate is compared with the configured rates in order A, B, C, D,
                // and the first match gives the code, so if two settings hold the same value the
                // earlier letter wins. Example: with A set to 23 and B set to 8, a position at 8
                // gets code B.
                if (settings.ReceiptPrinterVatRateA == position.TaxRate.Value)
                {
                    code = "A";
                }
                else if (settings.ReceiptPrinterVatRateB == position.TaxRate.Value)
                {
                    code = "B";
                }
                else if (settings.ReceiptPrinterVatRateC == position.TaxRate.Value)
                {
                    code = "C";
                }
                else if (settings.ReceiptPrinterVatRateD == position.TaxRate.Value)
                {
                    code = "D";
                }
                else
                {
                    // A rate that matches none of the four ends the whole receipt, even when
                    // earlier positions were already sent.
                    posnetThermal.anulujParagon();
                    posnetThermal.zamknijPort();
                    throw new WmsException(
                        string.Format(
                            Resources.ErrorMessages.ThereIsNoTaxRateAssignedFor0CheckTheSettingsInApplicationStorageFiscalPrinter,
                            position.TaxRate.Name));
                }

                string name = position.Name;

                // Longer names are cut to exactly the configured length; with a limit of 20, a
                // 25-character name keeps its first 20 characters.
                if (name.Length > settings.ReceiptPrinterMaxLineLength)
                {
                    name = name.Substring(0, settings.ReceiptPrinterMaxLineLength);
                }

                if (!settings.ReceiptPrinterUseFullCharactersTable)
                {
                    // Without the full character table, the name is encoded with the code page
                    // named Cyrillic and the bytes are read back as ASCII, so any byte above 127
                    // becomes '?' and only ASCII text is sent.
                    name = Encoding.ASCII.GetString(
                        Encoding.GetEncoding("Cyrillic")
                            .GetBytes(name));
                }

                posnetThermal.sprzedajTowar(
                    i,
                    name,
                    position.Unit.Description,
                    Convert.ToDouble(position.Quantity),
                    code,
                    priceString,
                    0);

                // The flag is checked after every line; the first rejected line stops the loop,
                // and later positions are not sent.
                if (!posnetThermal.enq_RozkazPoprawny)
                {
                    posnetValid = false;
                    break;
                }
            }

            if (!posnetValid)
            {
                posnetThermal.anulujParagon();
                posnetThermal.zamknijPort();
                throw new WmsException(Resources.ErrorMessages.InvalidCommand);
            }

            // Reached only when every position was accepted; dto.Number is passed again, as it was
            // to rozpocznijParagon.
            posnetThermal.zakonczParagon(0, 0, "WMS", 1, 0, 0, 0, dto.Number, "");

            // _ostatniBlad is appended to the exception message so the library's last error is
            // kept.
            if (!posnetThermal._transakcjaOk)
            {
                posnetThermal.anulujParagon();
                posnetThermal.zamknijPort();
                throw new WmsException(
                    Resources.ErrorMessages.TransactionError + ": " + posnetThermal._ostatniBlad);
            }

            // On success the port is closed here; each explicit throw after the port opened closes
            // it itself first.
            posnetThermal.zamknijPort();
        }

        /// <summary>
        /// Merges shipping documents into one unsaved debit invoice. Because validation runs first,
        /// the collection must be non-empty and share one recipient and currency. Recipient,
        /// currency and email come from the first document, while PaymentWay is overwritten for
        /// each document, so the last one enumerated wins.
        /// </summary>
        public static async Task<InvoiceDto> GetFromShippingDocuments(
            ICollection<ShippingDocumentDto> shippingDocuments)
        {
            ValidateForIssue(shippingDocuments);

            var serviceDate = System.DateTime.Now;
            // The service date is the closure date of the document that sorts last. Nulls sort
            // first, so it is null only when every closure date is null, and then the current time
            // stays.
            var latestShippingDocument = shippingDocuments.OrderBy(z => z.ClosureDate).ToList().Last();

            if (latestShippingDocument.ClosureDate.HasValue)
            {
                serviceDate = latestShippingDocument.ClosureDate.Value;
            }

            var recipient = shippingDocuments.First()
                .Recipient;

            var invoice = new InvoiceDto
            {
                Recipient = recipient,
                Currency = shippingDocuments
                    .First()
                    .Currency,
                ShippingNumbers = new List<string>(),
                Positions = new List<InvoicePositionDto>(),
                ServiceTime = serviceDate,
                IssueTime = System.DateTime.Now,
                InvoiceType = InvoiceType.Debit,
                PaymentDays = recipient.PaymentDays,
                Discounted = shippingDocuments.Any(x => x.Discounted),
                Email = shippingDocuments.First().Email
            };

            // Payment time counts from issue time, not service time: an invoice issued on the 1st
            // with 14 payment days is due on the 15th.
            invoice.PaymentTime = invoice.IssueTime.AddDays(recipient.PaymentDays);

            // order is not reset between documents, so positions get PositionOrder 0, 1, 2 and so
            // on, in document order and then position order.
            var order = 0;

            foreach (var shippingDocument in shippingDocuments)
            {
                // The number setting is fetched for each document and decides whether that
                // document's UserComment is copied into each of its positions.
                var documentNumberSettings = await ClientProvider.Provide<IDocumentNumberClient>()
                    .GetSetting(shippingDocument.DocumentNumber.Id);
                invoice.ShippingNumbers.Add(shippingDocument.Number);
                invoice.PaymentWay = shippingDocument.PaymentWay;
                var positions = await ClientProvider.Provide<IShippingDocumentClient>()
                    .PreviewInvoicePositions(shippingDocument.Id, false);

                foreach (var position in positions)
                {
                    position.PositionOrder = order++;

                    if (documentNumberSettings.CopyDocumentRemarksToDerivedDocumentPositionRemarks)
                    {
                        position.UserComment = shippingDocument.UserComment;
                    }

                    invoice.Positions.Add(position);
                    // Flags are ORed, so the invoice carries every tax procedure found on any
                    // position.
                    invoice.TaxProcedures |= position.TaxProcedures;
                }
            }

            return invoice;
        }

        /// <summary>
        /// Throws at the first document whose recipient or currency differs from the first
        /// document's, or that is neither Confirmed nor a return document; return documents pass in
        /// any status. First throws InvalidOperationException on an empty collection. Recipients
        /// are compared with !=, which is reference equality unless RecipientDto overloads the
        /// operator.
        /// </summary>
        private static void ValidateForIssue(ICollection<ShippingDocumentDto> shippingDocuments)
        {
            var recipient = shippingDocuments.First()
                .Recipient;

            var currency = shippingDocuments.First()
                .Currency;

            foreach (var shippingDocument in shippingDocuments)
            {
                if (recipient != shippingDocument.Recipient)
                {
                    throw new ArgumentException(Resources.ErrorMessages.RecipientOfAllDocumentsMustBeTheSame);
                }

                if (currency != shippingDocument.Currency)
                {
                    throw new ArgumentException(Resources.ErrorMessages.CurrencyOfAllDocumentsMustBeTheSame);
                }

                if (shippingDocument.Status != DocumentStatus.Confirmed &&
                    shippingDocument.DocumentType != ShippingDocumentType.ReturnDocument)
                {
                    throw new WmsException(
                        string.Format(
                            Resources.ErrorMessages
                                .AnInvoiceCannotBeIssuedForADocumentWithAStatusOtherThan0,
                            EnumHelper.ToDescription(DocumentStatus.Confirmed)));
                }
            }
        }

        /// <summary>
        /// Returns selectedProcedure unchanged when one is given; otherwise it ORs the recipient's
        /// flags, DivisionOfPayments for large values, the flags of the positions' list items and
        /// selectedByUser.
        /// </summary>
        public static TaxProcedure GetTaxProcedure(
            InvoiceDto invoice,
            RecipientDto previousRecipient,
            ICollection<InvoicePositionDto> positions,
            DocumentNumberSettingDto documentNumberSetting,
            TaxProcedure selectedByUser,
            TaxProcedure? selectedProcedure = null)
        {
            var tax = TaxProcedure.None;

            if (selectedProcedure.HasValue)
            {
                return selectedProcedure.Value;
            }

            if (previousRecipient == null)
            {
                tax |= invoice.Recipient?.TaxProcedures ?? TaxProcedure.None;
            }
            else
            {
                var recipient = invoice.Recipient;
                // With a previous recipient, only the flags that the new recipient has and the
                // previous one lacks are kept, and invoice.Recipient.TaxProcedures is overwritten
                // with that difference. Example: new A|B and previous B give A.
                var newTax = recipient.TaxProcedures & ~previousRecipient.TaxProcedures;
                recipient.TaxProcedures = newTax;
                tax |= newTax;
            }

            if (documentNumberSetting != null && documentNumberSetting.AutomaticallySelectMpp)
            {
                // Debit invoices use GrossValueInCurrency and other types use AmountPaid. That
                // value times ExchangeRate is compared, inclusively, with 15000: 4000 at a rate of
                // 4 gives 16000, which adds DivisionOfPayments.
                var value = invoice.InvoiceType == InvoiceType.Debit
                    ? invoice.GrossValueInCurrency
                    : invoice.AmountPaid;

                var valueInPln = value * invoice.ExchangeRate;

                var limit = new decimal(15000);

                if (valueInPln >= limit)
                {
                    tax |= TaxProcedure.DivisionOfPayments;
                }
            }

            // Positions without a list item add nothing.
            foreach (var x in positions.Where(x => x.ListItem != null))
            {
                tax |= x.ListItem.TaxProcedures;
            }

            tax |= selectedByUser;

            return tax;
        }
    }
}
