/*
 * Generates JPK files through the invoice API and checks their XML. Each test sets up a company
 * site, issues documents, and asks GenerateJpkFile for one JPK type over a window from yesterday
 * to tomorrow. It then decodes the returned text and reads elements by name. The FA and V7 files
 * are checked for net and tax sums per rate and for control totals; the warehouse file is checked
 * for receipt and issue values. xUnit creates a new instance for every test, so each test starts
 * and disposes a server of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Jpk;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Finance
{
    /// <summary>
    /// JPK files on a server of their own: the file opens with the first site's company data, so
    /// the server holds only the one site made here.
    /// </summary>
    public sealed class JpkTests : IDisposable
    {
        /// <summary>
        /// This is the namespace of the FA elements read through Element below; Value matches by
        /// local name and ignores the namespace.
        /// </summary>
        private static readonly XNamespace Tns = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/";
        /// <summary>
        /// The server starts with the instance and stops in Dispose, so only this test's site and
        /// documents are on it.
        /// </summary>
        private readonly ApiServer _server = ApiServer.Start();

        public void Dispose() => _server.Dispose();

        /// <summary>
        /// The site made here supplies the seller's data; the first FA test checks that its address
        /// comes out as Prosta 2 00-850 Warszawa.
        /// </summary>
        private async Task<FinanceData> Company()
        {
            var data = await FinanceData.Create(_server);
            await data.Api<ISiteClient>().Create(new SiteDto
            {
                Name = "FIN", NameLine1 = "Hurtownia FIN", Nip = "5252248481",
                Address = new AddressDto { Street = "Prosta", HomeNumber = "2", PostalCode = "00-850", City = "Warszawa", Province = "mazowieckie", County = "Warszawa", Commune = "Warszawa" },
            });
            return data;
        }

        /// <summary>
        /// The API returns the file as Base64 of UTF-8 XML text; a malformed string throws here.
        /// </summary>
        private static XDocument Read(string file) => XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(file)));

        /// <summary>
        /// Returns the text of the first element with that local name anywhere under parent, in any
        /// namespace; First throws if there is none, so a missing field fails the test.
        /// </summary>
        private static string Value(XContainer parent, string name) => (string)parent.Descendants().First(e => e.Name.LocalName == name);

        [Fact]
        public async Task Jpk_fa_carries_the_invoice_and_its_correction_sums_per_tax_rate()
        {
            var data = await Company();
            var invoice = await data.IssueTwoRateInvoice();
            var correction = await data.CorrectionOf(invoice);
            // The 23% line drops from 3 units to 2, giving net −10.00 and tax −2.30.
            correction.Positions.First(p => p.QuantityBefore == 3).PlannedQuantity = 2;
            correction.UserComment = "one bolt returned";
            await data.Api<IInvoiceClient>().CreateCorrection(invoice.Id, correction);

            // The window around today takes in documents issued today, and DocumentsNumber names
            // the two documents to include.
            var file = await data.Api<IInvoiceClient>().GenerateJpkFile(new JpkCriteriaDto
            {
                JpkType = JpkType.InvoiceJpk,
                DateFrom = DateTime.Today.AddDays(-1),
                DateTo = DateTime.Today.AddDays(1),
                TaxOfficeReference = 1471,
                FirstTime = true,
                DocumentsNumber = new[] { invoice.Number, correction.Number }.ToList(),
            });

            var jpk = Read(file);
            var faktury = jpk.Root.Elements(Tns + "Faktura").ToList();
            // The invoice's sums per rate: 30.00 and 6.90 at 23% in the _1 fields, 51.00 and 4.08
            // at 8% in the _2 fields.
            var first = faktury.Single(f => (string)f.Element(Tns + "P_2A") == invoice.Number);
            Assert.Equal("30.00", (string)first.Element(Tns + "P_13_1"));
            Assert.Equal("6.90", (string)first.Element(Tns + "P_14_1"));
            Assert.Equal("51.00", (string)first.Element(Tns + "P_13_2"));
            Assert.Equal("4.08", (string)first.Element(Tns + "P_14_2"));
            Assert.Equal("91.98", (string)first.Element(Tns + "P_15"));
            Assert.StartsWith("Prosta 2 00-850 Warszawa", (string)first.Element(Tns + "P_3D"));
            // The correction is marked as one, names the invoice it corrects, and carries only the
            // changed 23% sums.
            var second = faktury.Single(f => (string)f.Element(Tns + "P_2A") == correction.Number);
            Assert.Equal("KOREKTA", (string)second.Element(Tns + "RodzajFaktury"));
            Assert.Equal(invoice.Number, (string)second.Element(Tns + "NrFaKorygowanej"));
            Assert.Equal("-10.00", (string)second.Element(Tns + "P_13_1"));
            Assert.Equal("-2.30", (string)second.Element(Tns + "P_14_1"));
            Assert.Equal("-12.30", (string)second.Element(Tns + "P_15"));
            // The control totals count two documents, whose gross adds to 91.98 − 12.30 = 79.68.
            var control = jpk.Root.Element(Tns + "FakturaCtrl");
            Assert.Equal("2", (string)control.Element(Tns + "LiczbaFaktur"));
            Assert.Equal("79.68", (string)control.Element(Tns + "WartoscFaktur"));
            // There are three rows, the invoice's two and the correction's one, and their net sums
            // to 30.00 + 51.00 − 10.00 = 71.00.
            var rows = jpk.Root.Element(Tns + "FakturaWierszCtrl");
            Assert.Equal("3", (string)rows.Element(Tns + "LiczbaWierszyFaktur"));
            Assert.Equal("71.00", (string)rows.Element(Tns + "WartoscWierszyFaktur"));
        }

        [Fact]
        public async Task Jpk_fa_correction_row_carries_the_discount_of_a_price_lowered_below_the_list_price()
        {
            var data = await Company();
            var invoice = await data.IssueTwoRateInvoice();
            var correction = await data.CorrectionOf(invoice);
            // The bolt, listed and sold at 10.00, goes down to 8.00 and from 3 to 2 pieces.
            var bolt = correction.Positions.First(p => p.QuantityBefore == 3);
            // The list price stays at 10.00 while the price in currency falls to 8.00.
            bolt.NetUnitPriceBeforeDiscount = 10.00m;
            bolt.NetUnitPriceInCurrency = 8.00m;
            bolt.PlannedQuantity = 2;
            correction.UserComment = "discount given";
            await data.Api<IInvoiceClient>().CreateCorrection(invoice.Id, correction);

            var file = await data.Api<IInvoiceClient>().GenerateJpkFile(new JpkCriteriaDto
            {
                JpkType = JpkType.InvoiceJpk,
                DateFrom = DateTime.Today.AddDays(-1),
                DateTo = DateTime.Today.AddDays(1),
                TaxOfficeReference = 1471,
                FirstTime = true,
                DocumentsNumber = new List<string> { correction.Number },
            });

            // The row is picked by its quantity change, 2 − 3 = −1, written with six decimals;
            // Single fails unless exactly one row matches.
            var row = Read(file).Root.Elements(Tns + "FakturaWiersz").Single(r => (string)r.Element(Tns + "P_8B") == "-1.000000");
            // The asserted −2.00 equals the 2.00 cut per unit times that −1.
            Assert.Equal("-2.00", (string)row.Element(Tns + "P_10"));
        }

        [Fact]
        public async Task Warehouse_jpk_mag_carries_the_receipt_and_the_goods_issue_values()
        {
            var data = await Company();
            // ShippedGoods provides the delivery and shipping documents to report.
            var goods = await ShippedGoods.Create(data);

            // The warehouse file takes the documents by id and the warehouse by the name MAG, not
            // by document numbers.
            var file = await data.Api<IInvoiceClient>().GenerateJpkFile(new JpkCriteriaDto
            {
                JpkType = JpkType.WarehouseJpk,
                DateFrom = DateTime.Today.AddDays(-1),
                DateTo = DateTime.Today.AddDays(1),
                TaxOfficeReference = 1471,
                Warehouse = "MAG",
                DeliveryDocuments = new List<long> { goods.DeliveryDocumentId },
                ShippingDocuments = new List<long> { goods.ShippingDocumentId },
            });

            var jpk = Read(file);
            // The issue: 3 x 10.00 + 2 x 25.50 net; the receipt: 10 + 10 units at 2.00.
            Assert.Equal(goods.ShippingNumber, Value(jpk, "NumerWZ"));
            // There is one issue document with two rows, summing to 81.00.
            Assert.Equal("81.00", Value(jpk, "WartoscWZ"));
            Assert.Equal("1", Value(jpk, "LiczbaWZ"));
            Assert.Equal(2, jpk.Descendants().Count(e => e.Name.LocalName == "WZWiersz"));
            // The receipt total of 20 × 2.00 = 40.00 appears in both the value field and the sum
            // field.
            Assert.Equal("40.00", Value(jpk, "WartoscPZ"));
            Assert.Equal("40.00", Value(jpk, "SumaPZ"));
        }
    
        [Fact]
        public async Task Jpk_v7_lists_the_sale_with_net_and_tax_per_rate_and_the_tax_due()
        {
            var data = await Company();
            // The loop below polls at most 60 times, 500 ms apart, so it waits about 30 seconds
            // and then generates the file anyway.
            var invoice = await data.IssueTwoRateInvoice();
            // The buyer's number in the file is the cleaned one the event processor writes after the recipient is created.
            for (var i = 0; i < 60 && string.IsNullOrEmpty((await data.Api<IRecipientClient>().Get(invoice.Recipient.Id)).CompanyDetail.NipCleaned); i++)
                await Task.Delay(500);

            // No purchase documents are named, only the one invoice.
            var file = await data.Api<IInvoiceClient>().GenerateJpkFile(new JpkCriteriaDto
            {
                JpkType = JpkType.FaVat7,
                DateFrom = DateTime.Today.AddDays(-1),
                DateTo = DateTime.Today.AddDays(1),
                TaxOfficeReference = 1471,
                FirstTime = true,
                DocumentsNumber = new List<string> { invoice.Number },
                PurchaseDocuments = new List<string>(),
            });

            // Single fails unless the file holds exactly one sale row.
            var sale = Read(file).Descendants().Single(e => e.Name.LocalName == "SprzedazWiersz");
            Assert.Equal(invoice.Number, Value(sale, "DowodSprzedazy"));
            Assert.Equal("5260250274", Value(sale, "NrKontrahenta"));
            // K_19 and K_20 hold the 23% net and tax, and K_17 and K_18 hold the 8% ones.
            Assert.Equal("30.00", Value(sale, "K_19"));
            Assert.Equal("6.90", Value(sale, "K_20"));
            Assert.Equal("51.00", Value(sale, "K_17"));
            Assert.Equal("4.08", Value(sale, "K_18"));
            // The tax due is 6.90 + 4.08 = 10.98.
            Assert.Equal("10.98", Value(Read(file), "PodatekNalezny"));

            // The same sale sent as a correcting file declares that purpose (2) in its heading.
            var correcting = await data.Api<IInvoiceClient>().GenerateJpkFile(new JpkCriteriaDto
            {
                JpkType = JpkType.FaVat7,
                DateFrom = DateTime.Today.AddDays(-1),
                DateTo = DateTime.Today.AddDays(1),
                TaxOfficeReference = 1471,
                FirstTime = false,
                DocumentsNumber = new List<string> { invoice.Number },
                PurchaseDocuments = new List<string>(),
            });
            // FirstTime being false is the only difference from the first request.
            Assert.Equal("2", Value(Read(correcting), "CelZlozenia"));
        }
    }
}
