/*
 * Converts EDI CSV documents between text lines and the Dokument model. Export writes the header
 * record followed by one line per position. Import reads them back by fixed column positions after
 * splitting each line on semicolons. ToCsv is a separate generic writer that turns any sequence of
 * objects into delimited lines by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZalmeMex.Logic.Helpers.EdiCsv.Model;

namespace ZalmeMex.Logic.Helpers.EdiCsv
{
    public static class EdiCsvConverter
    {
        public static string[] ExportDokument(Dokument dokument)
        {
            List<string> result = new List<string>
            {
                dokument.ToString()
            };

            // Positions follow the header in list order, one line each, so an empty Pozycje list
            // yields just the header line.
            result.AddRange(dokument.Pozycje.Select(x => x.ToString()));

            return result.ToArray();
        }

        public static IEnumerable<string> ToCsv<T>(IEnumerable<T> objectlist, string separator = ";",
            bool header = false)
        {
            // Public fields are written before public properties, each in the order reflection
            // returns them. The optional header line uses the same order.
            FieldInfo[] fields = typeof(T).GetFields();
            PropertyInfo[] properties = typeof(T).GetProperties();
            if (header)
            {
                yield return string.Join(separator, fields.Select(f => f.Name).Concat(properties.Select(p => p.Name)).ToArray());
            }

            // Being an iterator, the method reads and formats nothing until the result is
            // enumerated. Null values are written as empty strings.
            foreach (var o in objectlist)
            {
                yield return string.Join(separator, fields.Select(f => (f.GetValue(o) ?? "").ToString()).Concat(properties.Select(p => (p.GetValue(o, null) ?? "").ToString())).ToArray());
            }
        }

        public static Dokument ImportDokument(string[] lines)
        {
            if(lines.Length < 2)
                throw new Exception("Niepoprawny format. Plik powienien zawierać, co najmniej 2 linie.");

           // The header must split into at least 23 fields or indexing throws, and extra fields
           // are ignored. The column order matches Dokument.ToString, so exported lines read back
           // to the same values as long as no value contains a semicolon.
           string[] head = lines[0].Split(';');
           Dokument dokument = new Dokument
            {
                Identyfikator = head[0],
                NumerDokumentu1 = head[1],
                NumerDokumentu2 = head[2],
                Data = head[3],
                Data2 = head[4],
                Godzina = head[5],
                PoleDodatkowe2 = head[6],
                NumerKontrahenta = head[7],
                NazwaKontrahenta = head[8],
                ImieINazwisko = head[9],
                Ulica = head[10],
                PoleDodatkowe3 = head[11],
                PoleDodatkowe4 = head[12],
                KodPocztowy = head[13],
                Miasto = head[14],
                KodKraju = head[15],
                NumerTelefonu = head[16],
                PoleDodatkowe5 = head[17],
                PoleDodatkowe6 =  head[18],
                PoleDodatkowe7 = head[19],
                MetodaDostawyLubNrCiagnika = head[20],
                KodMagazunuLubNrNaczepy = head[21],
                PoleDodatkowe10 = head[22],
                Pozycje  = new List<PozycjaDokumentu>()
            };


            // Each position line needs at least 11 fields, in the order PozycjaDokumentu.ToString
            // writes them. An empty line splits into one field and fails at the second index.
            for(int i=1;i< lines.Length;i++)
            {
                string[] poz = lines[i].Split(';');
                dokument.Pozycje.Add(new PozycjaDokumentu()
                {
                    Identyfikator = poz[0],
                    NumerDokumentu = poz[1],
                    Index = poz[2],
                    KodTowaru = poz[3],
                    PoleOpisowe = poz[4],
                    Ilosc = poz[5],
                    JednostkaMiary = poz[6],
                    KodMagazynu = poz[7],
                    PoleOpisowe2 = poz[8],
                    PoleOpisowe3 = poz[9],
                    PoleOpisowe4 = poz[10]
                }        );
            }


            return dokument;
        }
    }
}
