/*
 * Holds the header record of an EDI CSV document as 23 text fields plus its list of positions.
 * ToString joins the header fields with semicolons in the fixed column order that
 * EdiCsvConverter.ImportDokument reads back, so the two must change together. A null field is
 * written as an empty column, because string concatenation treats null as empty.
 */
using System.Collections.Generic;

namespace ZalmeMex.Logic.Helpers.EdiCsv.Model
{
    public class Dokument
    {
        public string Identyfikator { get; set; }
        public string NumerDokumentu1 { get; set; }
        public string NumerDokumentu2 { get; set; }
        public string Data { get; set; }
        public string Data2 { get; set; }
        public string Godzina { get; set; }
        public string PoleDodatkowe2 { get; set; }
        public string NumerKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string ImieINazwisko { get; set; }
        public string Ulica { get; set; }
        public string PoleDodatkowe3 { get; set; }
        public string PoleDodatkowe4 { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string KodKraju { get; set; }
        public string NumerTelefonu { get; set; }
        public string PoleDodatkowe5 { get; set; }
        public string PoleDodatkowe6 { get; set; }
        public string PoleDodatkowe7 { get; set; }
        public string MetodaDostawyLubNrCiagnika { get; set; }
        public string KodMagazunuLubNrNaczepy { get; set; }
        public string PoleDodatkowe10 { get; set; }
        /// <summary>
        /// Not part of ToString. ExportDokument writes each position as its own line after the
        /// header, and ImportDokument fills this list from the second line onward.
        /// </summary>
        public List<PozycjaDokumentu> Pozycje { get; set; }

        /// <summary>
        /// Produces exactly 23 columns with 22 separators and no trailing one. For example, a
        /// header with only Identyfikator set gives that value followed by 22 semicolons.
        /// </summary>
        public override string ToString()
        {
          return
                Identyfikator + ";" +
                NumerDokumentu1 + ";" +
                NumerDokumentu2 +  ";" +
                Data + ";" +
                Data2 + ";" +
                Godzina + ";" +
                PoleDodatkowe2 + ";" +
                NumerKontrahenta + ";" +
                NazwaKontrahenta + ";" +
                ImieINazwisko + ";" +
                Ulica + ";" +
                PoleDodatkowe3 + ";" +
                PoleDodatkowe4 + ";" +
                KodPocztowy + ";" +
                Miasto + ";" +
                KodKraju + ";" +
                NumerTelefonu + ";" +
                PoleDodatkowe5 + ";" +
                PoleDodatkowe6 + ";" +
                PoleDodatkowe7 + ";" +
                MetodaDostawyLubNrCiagnika + ";" +
                KodMagazunuLubNrNaczepy + ";" +
                PoleDodatkowe10;
        }

    }
}
