/*
 * Checks the accounting text export for two invoices. Each invoice is a blank-line-separated
 * section of KEY=VALUE lines, with net and VAT per tax rate.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Finance
{
    public class ExportTests
    {
        [Fact]
        public async Task Mala_ksiegowosc_export_writes_one_section_per_invoice_with_net_and_vat_per_rate()
        {
            var data = await FinanceData.Create();
            // These settings appear in every section as KOLUMNA=7, KONTO=201 and REJESTR=SPRZ.
            await data.Api<ISettingClient>().SaveDbSettings(new List<DbSettingDto>
            {
                new DbSettingDto { Name = DbSettingEnum.MkKolumn, Value = "7" },
                new DbSettingDto { Name = DbSettingEnum.MkKonto, Value = "201" },
                new DbSettingDto { Name = DbSettingEnum.MkRejestr, Value = "SPRZ" },
            });
            var first = await data.IssueTwoRateInvoice();
            var second = await data.IssueTwoRateInvoice();

            var text = await data.Api<IReportClient>().ExportMalaKsiegowosc(new List<long> { first.Id, second.Id });

            // Line endings are normalized, the text is split on blank lines, and each section gets
            // back a trailing newline. This way every asserted "line\n" also matches a section's
            // last line.
            var sections = text.Replace("\r\n", "\n").Split("\n\n", System.StringSplitOptions.RemoveEmptyEntries).Select(s => s + "\n").ToArray();
            Assert.Equal(2, sections.Length);
            Assert.StartsWith("[Dokument 1]\n", sections[0]);
            Assert.Contains("NUMER DOKUMENTU=" + first.Number + "\n", sections[0]);
            Assert.Contains("NUMER DOKUMENTU=" + second.Number + "\n", sections[1]);
            // The expected amounts: VAT-23 is 30.00 × 0.23 = 6.90, VAT-08 is 51.00 × 0.08 = 4.08,
            // and KWOTA is 30.00 + 6.90 + 51.00 + 4.08 = 91.98.
            foreach (var line in new[] { "KONTO=201", "REJESTR=SPRZ", "KOLUMNA=7", "NETTO-23=30.00", "VAT-23=6.90", "NETTO-08=51.00", "VAT-08=4.08", "KWOTA=91.98", "KONTRAHENT-NIP=5260250274" })
                Assert.Contains(line + "\n", sections[1]);
        }
    }
}
