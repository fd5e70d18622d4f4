// Stand-in for the NBP exchange-rate tables: /Kursy/xml/dir.txt lists the tables of the last
// working days (table A and table C, by the NBP file naming "a001z250102"), and
// /kursy/xml/{name}.xml serves a table in the NBP XML layout. The rates are computed from the
// currency and the table's date, so one date always gives the same rate and each date its own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Nbp
{
    /// <summary>
    /// Serves generated NBP exchange-rate tables. dir.txt names a C and an A table for each of the
    /// last Days working days up to today. A table request is answered only when its name is
    /// rebuilt exactly from its type letter and date; Table then renders it, with rates from Rate.
    /// </summary>
    public static class Program
    {
        private static readonly (string Code, string Name, decimal Base)[] Currencies =
        {
            ("USD", "dolar amerykański", 3.9000m),
            ("EUR", "euro", 4.2500m),
            ("GBP", "funt szterling", 4.9500m),
            ("CHF", "frank szwajcarski", 4.4500m),
            ("CZK", "korona czeska", 0.1700m),
        };

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var port = builder.Configuration.GetValue("Http:Port", 48190);
            var days = builder.Configuration.GetValue("Days", 3);
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));
            var app = builder.Build();

            app.MapGet("/Kursy/xml/dir.txt", () =>
            {
                var lines = WorkingDays(DateTime.Today, days).SelectMany(d => new[] { FileName('c', d), FileName('a', d) });
                return Results.Text(string.Join("\r\n", lines) + "\r\n", "text/plain");
            });

            app.MapGet("/kursy/xml/{name}.xml", (string name) =>
            {
                if (name.Length != 11 || (name[0] != 'a' && name[0] != 'c') || name[4] != 'z'
                    || !DateTime.TryParseExact(name.Substring(5), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                    || FileName(name[0], date) != name)
                {
                    return Results.NotFound();
                }
                return Results.Text(Table(name[0], date), "text/xml", Encoding.UTF8);
            });

            app.Run();
        }

        /// <summary>The number of the table published on a working day: its working day of the year.</summary>
        private static int TableNumber(DateTime date) =>
            Enumerable.Range(0, date.DayOfYear).Select(i => new DateTime(date.Year, 1, 1).AddDays(i)).Count(IsWorkingDay);

        /// <summary>
        /// Only weekends count as non-working days here, while NBP publishes no tables on Polish
        /// public holidays, so table numbers and dates differ from the real ones around holidays.
        /// </summary>
        private static bool IsWorkingDay(DateTime date) => date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday;

        private static string FileName(char type, DateTime date) => $"{type}{TableNumber(date):000}z{date:yyMMdd}";

        private static IEnumerable<DateTime> WorkingDays(DateTime until, int count)
        {
            var found = new List<DateTime>();
            for (var day = until; found.Count < count; day = day.AddDays(-1))
            {
                if (IsWorkingDay(day))
                    found.Insert(0, day);
            }
            return found;
        }

        /// <summary>The mid rate of a currency on a date: its base moved by up to ±2.5% by the date.</summary>
        public static decimal Rate(string code, decimal baseRate, DateTime date)
        {
            var seed = (date.Year * 372 + date.Month * 31 + date.Day) * 31 + code.Sum(c => c);
            return Math.Round(baseRate * (1 + (seed % 51 - 25) / 1000m), 4);
        }

        private static string Table(char type, DateTime date)
        {
            var number = $"{TableNumber(date):000}/{char.ToUpperInvariant(type)}/NBP/{date:yyyy}";
            var xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
            xml.Append($"<tabela_kursow typ=\"{char.ToUpperInvariant(type)}\" uid=\"{date:yy}{type}{TableNumber(date):000}\">\n");
            xml.Append($"<numer_tabeli>{number}</numer_tabeli>\n");
            xml.Append($"<data_publikacji>{date:yyyy-MM-dd}</data_publikacji>\n");
            foreach (var currency in Currencies)
            {
                var rate = Rate(currency.Code, currency.Base, date);
                xml.Append("<pozycja>\n");
                xml.Append($"<nazwa_waluty>{currency.Name}</nazwa_waluty>\n<przelicznik>1</przelicznik>\n<kod_waluty>{currency.Code}</kod_waluty>\n");
                if (type == 'a')
                {
                    xml.Append($"<kurs_sredni>{rate.ToString("0.0000", CultureInfo.InvariantCulture).Replace('.', ',')}</kurs_sredni>\n");
                }
                else
                {
                    xml.Append($"<kurs_kupna>{(rate * 0.99m).ToString("0.0000", CultureInfo.InvariantCulture).Replace('.', ',')}</kurs_kupna>\n");
                    xml.Append($"<kurs_sprzedazy>{(rate * 1.01m).ToString("0.0000", CultureInfo.InvariantCulture).Replace('.', ',')}</kurs_sprzedazy>\n");
                }
                xml.Append("</pozycja>\n");
            }
            xml.Append("</tabela_kursow>\n");
            return xml.ToString();
        }
    }
}
