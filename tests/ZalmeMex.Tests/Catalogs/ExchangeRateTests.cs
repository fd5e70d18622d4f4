using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Tests.Catalogs
{
    public class ExchangeRateTests
    {
        [Fact]
        public async Task Exchange_rates_are_entered_by_hand()
        {
            var rates = await Catalog.Client<IExchangeRateClient>();
            var euro = (await (await Catalog.Client<ICurrencyClient>()).FindAll()).Single(x => x.Symbol == "EUR");
            // A random date keeps this test's rates apart from other runs on the shared server:
            // the year is 1990 to 2019, plus 0 to 199 days from 1 March; e.g. 5 and 10 give 11
            // March 1995.
            var day = new DateTime(1990 + new Random().Next(0, 30), 3, 1).AddDays(new Random().Next(0, 200));
            var firstId = await rates.Create(new ExchangeRateDto { Currency = euro, RateDate = day, Rate = 4.31m, Source = "ręcznie" });
            var secondId = await rates.Create(new ExchangeRateDto { Currency = euro, RateDate = day.AddDays(1), Rate = 4.32m, Source = "ręcznie" });
            await rates.Update(firstId, new ExchangeRateDto { Id = firstId, Currency = euro, RateDate = day, Rate = 4.35m, Source = "ręcznie" });
            await rates.Delete(secondId);

            Assert.Equal(4.35m, (await rates.ExchangeRate("EUR", day)).Rate);
            // No rate is stored for the following day after its deletion, so the lookup must
            // return null rather than the previous day's rate.
            Assert.Null(await rates.ExchangeRate("EUR", day.AddDays(1)));
            // PLN must report a rate of 1.
            Assert.Equal(1m, (await rates.ExchangeRate("PLN", day)).Rate);
            Assert.Contains(await rates.ExchangeRates(), x => x.Id == firstId);
        }

        [Fact]
        public async Task The_published_average_rates_are_downloaded_once()
        {
            using var nbp = new NbpStandIn();
            // A separate server lets the imported rates be counted exactly; it has to be set up
            // with the admin login before AdminClient can be used.
            using var server = ApiServer.Start(nbp.ApiEnvironment);
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var rates = server.AdminClient().ApiClientFactory.Create<IExchangeRateClient>();

            await rates.Import();
            // Importing twice must store each table only once, as the count below requires.
            await rates.Import();

            // dir.txt is split on whitespace and only names starting with a are counted; three
            // rates (EUR, USD, GBP) are expected per such table.
            var tables = nbp.Get("/Kursy/xml/dir.txt").Split().Where(x => x.StartsWith("a")).ToList();
            var stored = await rates.ExchangeRates();
            Assert.Equal(tables.Count * 3, stored.Count);
            foreach (var table in tables)
            {
                var xml = XDocument.Parse(nbp.Get("/kursy/xml/" + table + ".xml")).Root;
                var date = DateTime.Parse(xml.Element("data_publikacji").Value, CultureInfo.InvariantCulture);
                foreach (var symbol in new[] { "EUR", "USD", "GBP" })
                {
                    var published = xml.Elements("pozycja").Single(x => x.Element("kod_waluty").Value == symbol).Element("kurs_sredni").Value;
                    var rate = await rates.ExchangeRate(symbol, date);
                    // Published values use a decimal comma, turned into a dot before invariant
                    // parsing; the stored Source must be the table number.
                    Assert.Equal(decimal.Parse(published.Replace(',', '.'), CultureInfo.InvariantCulture), rate.Rate);
                    Assert.Equal(xml.Element("numer_tabeli").Value, rate.Source);
                }
            }
        }
    }
}
