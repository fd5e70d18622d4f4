/*
 * Holds one position line of an EDI CSV document as 11 text fields. ToString writes them
 * semicolon-separated in the same order that ImportDokument reads columns 0 to 10, with null
 * fields as empty columns.
 */
using System;

namespace ZalmeMex.Logic.Helpers.EdiCsv.Model
{
    public class PozycjaDokumentu
    {
        public string Identyfikator { get; set; }
        public string NumerDokumentu { get; set; }
        public string Index { get; set; }
        public string KodTowaru { get; set; }
        public string PoleOpisowe { get; set; }
        public string Ilosc { get; set; }
        public string JednostkaMiary { get; set; }
        public string KodMagazynu { get; set; }
        public string PoleOpisowe2 { get; set; }
        public string PoleOpisowe3 { get; set; }
        public string PoleOpisowe4 { get; set; }

        /// <summary>
        /// Adding or moving a property here needs the same change in the import's column indexes,
        /// or values shift between fields when lines are read back.
        /// </summary>
        public override string ToString()
        {
            return
                Identyfikator + ";" +
                NumerDokumentu + ";" +
                Index + ";" +
                KodTowaru + ";" +
                PoleOpisowe + ";" +
                Ilosc + ";" +
                JednostkaMiary + ";" +
                KodMagazynu + ";" +
                PoleOpisowe2 + ";" +
                PoleOpisowe3 + ";" +
                PoleOpisowe4;
        }


    }
}
