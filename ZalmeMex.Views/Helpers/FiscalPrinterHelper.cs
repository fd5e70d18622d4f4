/*
 * Builds XML command packages for a networked fiscal printer and sends each one as text over a TCP
 * socket. There are three public entry points: a test non-fiscal printout, a fiscal receipt built
 * from an invoice, and an online receipt heading built from site data. Each one creates an
 * XDocument with a single "pakiet" root and ends in SendToFiscalPrinter, which encodes the XML and
 * writes it to a socket opened by ConnectSocket. Invoice receipts use the printer address from the
 * shared Settings, while the test print and the heading use the address and port passed in by the
 * caller. A completed send returns true, and connection failures are thrown as WmsException
 * instead of returning false.
 */
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System;
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using System.Net;
using System.Net.Sockets;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.Common.Settings;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.Views.Helpers
{
    public static class FiscalPrinterHelper
    {
        /// <summary>
        /// Read once, when the class is first initialized, and shared by every later call to
        /// PrintFiscalReceipt.
        /// </summary>
        private static readonly LocalSettings Settings = LocalSettings.Read();
        
        /// <summary>
        /// Opens a blocking TCP connection to a literal IP address. It returns the connected
        /// socket, or null when the connect attempt fails with a SocketException. The caller must
        /// check for null and dispose the socket.
        /// </summary>
        private static Socket ConnectSocket(string server, int port)
        {
            IPAddress ipAddress;

            #region try parse ip

            try
            {
                // IPAddress.Parse does not resolve host names, so a value such as a printer host
                // name is rejected here rather than looked up.
                ipAddress = IPAddress.Parse(server);
            }
            catch (Exception)
            {

                // Any parse failure lands here, including a null server, so every bad address
                // produces the same invalid-address message.
                throw new WmsException(ErrorMessages.Invalid_ip_address);
            }

            #endregion try parse ip

            var endpoint = new IPEndPoint(ipAddress, port);

            // The address family is taken from the endpoint, so both IPv4 and IPv6 addresses get a
            // matching socket.
            var socket = new Socket(endpoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            #region tryconnect

            try
            {
                socket.Connect(endpoint);
            }
            catch (SocketException)
            {
                // A refused or unreachable printer shows up here as a SocketException, and the
                // method returns null. SendToFiscalPrinter then raises the connection error for
                // it.
                return null;
            }
            catch (Exception)
            {
                // Any other failure during connect is reported with the same configuration message
                // that SendToFiscalPrinter uses for a null socket.
                throw new WmsException(ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
            }

            #endregion tryconnect

            return socket;
        }

        /// <summary>
        /// Sends a fixed non-fiscal printout with system number "123", a printout header, a bold,
        /// centred, large first line and an underline. The printer is addressed by the ipAddress
        /// and port arguments rather than by Settings, so any address can be tried with it.
        /// </summary>
        public static bool PrintTestFiscalReceipt(string ipAddress, int port)
        {
            #region fprinter
            var receipt = new XDocument();

            var package = new XElement("pakiet");

            var nonfiscal = new XElement("wydruk_niefiskalny",
                new XAttribute("numer_systemowy", "123"),
                new XAttribute("naglowek_wydruku_niefiskalnego", "tak")
            );

            nonfiscal.Add(
   new XElement("linia",
    new XAttribute("typ", "linia"),
    new XAttribute("pogrubienie", "tak"),
    new XAttribute("negatyw", "nie"),
    new XAttribute("wysrodkwoany", "tak"),
    new XAttribute("numer_czcionki", "1"),
    new XAttribute("wydruk_na", "kopia"),
    new XAttribute("atrybut_czcionki", "duza"),
    "ZalmeMex"));

            nonfiscal.Add(new XElement("linia", new XAttribute("typ", "podkreslenie")));

            nonfiscal.Add(new XElement("linia"), "ZalmeMex");

            nonfiscal.Add(new XElement("linia"));

            nonfiscal.Add(new XElement("linia"), "ZalmeMex");


            package.Add(nonfiscal);
            receipt.Add(package);

            // Returns true only after the bytes were sent; connection problems throw WmsException.
            return SendToFiscalPrinter(receipt, ipAddress, port);
            #endregion fprinter
        }

        /// <summary>
        /// Adds elements to the package in this order: an opening "paragon" with action "poczatek",
        /// one "pozycja" per invoice position, a single payment for the full gross value, and a
        /// closing "paragon". invoice, invoice.Recipient and invoice.Positions must be non-null,
        /// because each is dereferenced without a check.
        /// </summary>
        public static bool PrintFiscalReceipt(InvoiceDto invoice)
        {
            // Without a creator, the cashier stays empty and the closing element carries an empty
            // "kasjer" attribute.
            var cashier = "";
            if (invoice.Creator != null)
            {
                cashier = invoice.Creator.Name + " " + invoice.Creator.Surname;
            }

            var formOfPayment = "";

            // Groups the payment ways into the printer's payment types: both cash variants become
            // "gotowka" and all five transfer variants become "przelew". Any value not listed
            // falls to default and produces an empty "typ".
            switch (invoice.PaymentWay)
            {
                case PaymentWay.Cash:
                case PaymentWay.CashOnDelivery:
                    formOfPayment = "gotowka";
                    break;
                case PaymentWay.Transfer:
                case PaymentWay.TransferDeferredPayment:
                case PaymentWay.TransferAfterShipment:
                case PaymentWay.TransferFixedDeferredPayment:
                case PaymentWay.TransferPerInvoiceDate:
                    formOfPayment = "przelew";
                    break;
                case PaymentWay.Bank:
                    formOfPayment = "czek";
                    break;
                case PaymentWay.Card:
                    formOfPayment = "karta";
                    break;
                case PaymentWay.Credit:
                    formOfPayment = "kredyt";
                    break;
                default:
                    formOfPayment = "";
                    break;
            }

            #region fprinter
            var receipt = new XDocument();

            var package = new XElement("pakiet");

            string nip = null;
            // A tax number is only available for recipients with company details, so private
            // buyers get a receipt without one.
            if (invoice.Recipient.CompanyDetail != null)
            {
                nip = invoice.Recipient.CompanyDetail.Nip;
            }

            package.Add(new XElement("paragon",
                                     new XAttribute("akcja", "poczatek"),
                                     new XAttribute("tryb", "online"),
                                     new XAttribute("apteczny", "nie"), " "));
            // Positions are written in the order the invoice lists them, each built by
            // AddFiscalReceiptPosition.
            foreach (var position in invoice.Positions)
            {
                package.Add(AddFiscalReceiptPosition(position));
            }


            package.Add(new XElement("platnosc", new XAttribute("typ", formOfPayment),
                                        new XAttribute("akcja", "dodaj"),
                                        new XAttribute("wartosc", invoice.GrossValue.Value
                                        .ToString("0.00", CultureInfo.InvariantCulture)), " "));
                                        
             // The closing amount uses the same gross value and "0.00" invariant formatting as the
             // payment, so the two always agree. For example, 12.5 becomes "12.50", with a dot
             // whatever the current culture is.
             var closeElement = new XElement("paragon", new XAttribute("akcja", "zamknij"),
                                        new XAttribute("numer_systemowy", "#" + invoice.Number),
                                        new XAttribute("kasjer", cashier),
                                        new XAttribute("kwota", invoice.GrossValue.Value
                                        .ToString("0.00", CultureInfo.InvariantCulture)));
                                        
            // The "nip" attribute is left out entirely, not written empty, when the recipient has
            // no tax number or it is blank.
            if (!string.IsNullOrEmpty(nip)){
            closeElement.Add(new XAttribute("nip", nip));
            }

            package.Add(closeElement);
            
            receipt.Add(package);

            // Unlike the test print and the heading, the invoice receipt goes to the address
            // stored in Settings.
            return SendToFiscalPrinter(receipt, Settings.PrinterIp, Settings.PrinterPort);
            #endregion fprinter
        }

        /// <summary>
        /// Builds one "pozycja" sale element for an invoice position. Name, unit and precision are
        /// looked up on the service item first, then on the material. When the position has
        /// neither, the text "brak nazwy" is used.
        /// </summary>
        private static XElement AddFiscalReceiptPosition(InvoicePositionDto position)
        {
            var name = position.ServiceItem != null ? position.ServiceItem.Name :
                       position.Material != null ? position.Material.Name : "brak nazwy";

            // When a service item or material is present, its unit object is dereferenced without
            // a null check, so it must be set.
            var unit = position.ServiceItem != null ? position.ServiceItem.MeasurementUnit.Description :
                       position.Material != null ? position.Material.Unit.Description : "brak nazwy";

            // With a discount, the printer gets the pre-discount unit price and the reduction is
            // sent separately in "rabat". For example, 10.00 before and 9.00 after gives "cena"
            // 10.00 and not 9.00.
            var price = position.DiscountPercent != 0
                        ? position.GrossUnitPriceBeforeDiscount
                        : position.GrossUnitPrice;

            var precision = position.ServiceItem != null ? position.ServiceItem.MeasurementUnit.Precision.ToString() :
                            position.Material != null ? position.Material.Unit.Precision.ToString() : "brak nazwy";
            
            var stawkaVat = "";
            // Maps the tax rate value to the printer's rate letter: 0.23 → A, 0.08 → B, 0.05 → C,
            // 0.00 → D. Any other rate gives an empty letter. Decimal comparison ignores trailing
            // zeros, so a stored 0.230 still matches A.
            switch (position.TaxRate.Value)
            {
                case (decimal)0.00: stawkaVat = "D"; break;
                case (decimal)0.05: stawkaVat = "C"; break;
                case (decimal)0.08: stawkaVat = "B"; break;
                case (decimal)0.23: stawkaVat = "A"; break;
                default: stawkaVat = ""; break;
            }            
            
            // Checked after the switch so that a rate named "zw" becomes E even when its value is
            // zero and had already been mapped to D.
            if (position.TaxRate.Name == "zw")
            {
                stawkaVat = "E";
            }

            var positionElement = new XElement("pozycja");
            
            positionElement.Add(new XAttribute("akcja", "sprzedaz"));
            // Formatted with the invariant culture so the decimal separator is always a dot.
            positionElement.Add(new XAttribute("cena", price.ToString("0.00", CultureInfo.InvariantCulture)));
            positionElement.Add(new XAttribute("stawka", stawkaVat));
            positionElement.Add(new XAttribute("jednostka", unit));
            // The quantity is printed with as many decimals as the unit's precision. The "F"
            // format with the invariant culture matches the formatting used for prices.
            positionElement.Add(new XAttribute("ilosc", position.Quantity.ToString("F"+precision, CultureInfo.InvariantCulture)));
            positionElement.Add(new XAttribute("nazwa", name));
            
            if (position.DiscountPercent != 0)
            {
                // Both totals use the same quantity, so the discount equals the unit-price
                // difference times the quantity. For example, 10.00 and 9.00 with quantity 3 give
                // 30.00 − 27.00 = "3.00".
                var valueBeforeDiscount = position.GrossUnitPriceBeforeDiscount * position.Quantity;
                var valueAfterDiscount = position.GrossUnitPrice * position.Quantity;

                // A "rabat" child is added only for discounted positions, and it carries the
                // absolute amount of the discount, not the percentage.
                positionElement.Add(new XElement("rabat", " ",
                                    new XAttribute("wartosc", (valueBeforeDiscount - valueAfterDiscount).ToString("0.00", CultureInfo.InvariantCulture))));
            }

            return positionElement;
        }

        /// <summary>
        /// Sends an online receipt heading ("naglowek_online" with action "ustaw") made of eight
        /// "linia" elements. Every line sets seven text slots, seven index values, centred
        /// alignment and a bold flag. The index values are passed through as written. The heading
        /// goes to the ipAddress and port given by the caller.
        /// </summary>
        public static bool SetFiscalPrinterHeading(SiteDto site, string ipAddress, int port)
        {
            #region fprinter
            var receipt = new XDocument();

            var package = new XElement("pakiet");

            var online = new XElement("naglowek_online", new XAttribute("akcja", "ustaw"));

            var lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            lineelement.Add(new XAttribute("tekst2", ""));
            // NameLine1 has no empty-string fallback, and XAttribute rejects a null value, so a
            // site without a first name line throws here.
            lineelement.Add(new XAttribute("tekst1", site.NameLine1));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "0"));
            lineelement.Add(new XAttribute("index1", "1"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            // The first line is the only one that sets "inwers", and it is also the only bold
            // line.
            lineelement.Add(new XAttribute("inwers", "nie"));
            lineelement.Add(new XAttribute("pogrubienie", "tak")); //line1
            online.Add(lineelement);

            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            lineelement.Add(new XAttribute("tekst2", ""));
            // The second name line is optional; a null value is sent as empty text.
            lineelement.Add(new XAttribute("tekst1", site.NameLine2 ?? ""));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "0"));
            lineelement.Add(new XAttribute("index1", "1"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line2

            online.Add(lineelement);
            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            // The street goes in the first text slot and the house number in the second.
            // site.Address and both of these fields must be non-null.
            lineelement.Add(new XAttribute("tekst2", site.Address.HomeNumber));
            lineelement.Add(new XAttribute("tekst1", site.Address.Street));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "4"));
            lineelement.Add(new XAttribute("index1", "7"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line3
            online.Add(lineelement);

            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            // The postal code comes before the city in the slot order, and both are required to be
            // non-null.
            lineelement.Add(new XAttribute("tekst2", site.Address.City));
            lineelement.Add(new XAttribute("tekst1", site.Address.PostalCode));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "3"));
            lineelement.Add(new XAttribute("index1", "2"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line4
            online.Add(lineelement);

            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            // A null phone becomes empty text. The "Telefon" label is written only when a phone
            // number exists, so a site without one gets a line with both slots empty.
            lineelement.Add(new XAttribute("tekst2", site.Phone ?? ""));
            lineelement.Add(new XAttribute("tekst1", string.IsNullOrEmpty(site.Phone) ? "" : "Telefon"));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "6"));
            lineelement.Add(new XAttribute("index1", "5"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line5
            online.Add(lineelement);

            // Lines six to eight carry no text, but they are still sent, so the heading always has
            // eight lines.
            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            lineelement.Add(new XAttribute("tekst2", ""));
            lineelement.Add(new XAttribute("tekst1", ""));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "0"));
            lineelement.Add(new XAttribute("index1", "1"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line6
            online.Add(lineelement);

            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            lineelement.Add(new XAttribute("tekst2", ""));
            lineelement.Add(new XAttribute("tekst1", ""));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "0"));
            lineelement.Add(new XAttribute("index1", "0"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line7
            online.Add(lineelement);

            lineelement = new XElement("linia", " ");

            lineelement.Add(new XAttribute("tekst7", ""));
            lineelement.Add(new XAttribute("tekst6", ""));
            lineelement.Add(new XAttribute("tekst5", ""));
            lineelement.Add(new XAttribute("tekst4", ""));
            lineelement.Add(new XAttribute("tekst3", ""));
            lineelement.Add(new XAttribute("tekst2", ""));
            lineelement.Add(new XAttribute("tekst1", ""));
            lineelement.Add(new XAttribute("index7", "0"));
            lineelement.Add(new XAttribute("index6", "0"));
            lineelement.Add(new XAttribute("index5", "0"));
            lineelement.Add(new XAttribute("index4", "0"));
            lineelement.Add(new XAttribute("index3", "0"));
            lineelement.Add(new XAttribute("index2", "0"));
            lineelement.Add(new XAttribute("index1", "0"));
            lineelement.Add(new XAttribute("wyrownanie", "srodek"));
            lineelement.Add(new XAttribute("pogrubienie", "nie")); //line8
            online.Add(lineelement);

            package.Add(online);
            receipt.Add(package);

            // Like the other entry points, this returns true after a successful send and throws
            // WmsException on connection failure.
            return SendToFiscalPrinter(receipt, ipAddress, port);
            #endregion fprinter
        }

        /// <summary>
        /// Serializes the document with XDocument.ToString and encodes it in the Windows-1250 code
        /// page. It then opens a socket through ConnectSocket, sends the bytes with one Send call
        /// and closes the connection. It either returns true or throws, so callers never receive
        /// false.
        /// </summary>
        private static bool SendToFiscalPrinter(XDocument receipt, String ipAddress, int port)
        {
            // XDocument.ToString produces indented XML without an XML declaration. That text is
            // what gets encoded and sent.
            var receiptByteArray = Encoding.GetEncoding("windows-1250").GetBytes(receipt.ToString());

            // A using statement accepts a null resource, so the null check inside still runs and
            // disposal is simply skipped for null.
            using (Socket socketConnection = ConnectSocket(ipAddress, port))
            {
                if (socketConnection == null)
                {
                    // A refused or unreachable printer, which ConnectSocket reports as null, is
                    // turned into the same configuration error as a failed send.
                    throw new WmsException(ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
                }

                try
                {
                    // The whole package goes out in a single call with no framing or terminator
                    // added. The printer receives exactly the encoded XML bytes.
                    socketConnection.Send(receiptByteArray, receiptByteArray.Length, SocketFlags.None);
                }
                catch (SocketException)
                {
                    // Socket errors and any other send failure are reported the same way, so
                    // callers handle only WmsException.
                    throw new WmsException(ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
                }
                catch (Exception)
                {
                    throw new WmsException(ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
                }

                // The socket is closed explicitly on the success path. On the exception paths, the
                // using block disposes it.
                socketConnection.Close();

                return true;
            }
        }
    }
}
