/*
 * Holds one record of nine text fields, which ToString writes as a single semicolon-separated line
 * in declaration order, with no trailing separator.
 */
using System;

namespace ZalmeMex.Logic.Helpers.EdiCsv.Model
{
    public class StanMagazynowy
    {
        public string Identyfikator { get; set; }
        public string DataGenerowania { get; set; }
        public string Index { get; set; }
        public string KodTowaru { get; set; }
        public string PoleDodatkowe { get; set; }
        public string Ilosc { get; set; }
        public string JednostkaMiary { get; set; }
        public string KodMagazynu { get; set; }
        public string PoleDodatkowe2 { get; set; }

        /// <summary>
        /// Null fields become empty columns. For example, with only Identyfikator and Ilosc set,
        /// the line is the identifier, five semicolons, the Ilosc value, then three more
        /// semicolons.
        /// </summary>
        public override string ToString()
        {
            return
                Identyfikator + ";" +
                DataGenerowania + ";" +
                Index + ";" +
                KodTowaru + ";" +
                PoleDodatkowe + ";" +
                Ilosc + ";" +
                JednostkaMiary + ";" +
                KodMagazynu + ";" +
                PoleDodatkowe2;
        }

    }
}
