/*
 * Turns a '#'-separated record into a Details object, or returns null when the input is null or
 * empty or when any required field is missing or fails to parse. Anything from the first "###"
 * onward is ignored. The fourth field also yields length and width in metres when it holds a "WxH"
 * segment after its first dot.
 */
namespace ZalmeMex.Logic.Helpers
{
    using System;

    public static class RolladenDetailsParser
    {
        public static Details Parse(string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    return null;
                }

                // Only the text before the first "###" is kept, so the trailing part cannot add
                // fields. For example, "A#1#2#X.1200x800#K#5#1#1#1#S###more" becomes
                // "A#1#2#X.1200x800#K#5#1#1#1#S".
                if (value.Contains("###"))
                {
                    value = value.Split(new[] { "###" }, StringSplitOptions.None)[0];
                }
                var props = value.Split('#');


                // Fields are read by position, so fewer than ten fields throws an index error,
                // which the outer catch turns into null. The numbers are parsed with the current
                // culture, and PlanowanaDataDostawy stays unset.
                var result = new Details
                {
                    NrZam = props[0],
                    NrPoz = int.Parse(props[1]),
                    LiczbaPoz = int.Parse(props[2]),
                    IndeksWyrGot = props[3],
                    Kurier = props[4],
                    Waga = decimal.Parse(props[5]),
                    Dlug = decimal.Parse(props[6]),
                    Szer = decimal.Parse(props[7]),
                    Wys = decimal.Parse(props[8]),
                    SymbolOdbiorcy = props[9]

                };


                try
                {
                    // For "X.1200x800", size is "1200x800", which gives 1.2 and 0.8. With no dot
                    // or no 'x', the inner catch leaves both at 0 and the record is still
                    // returned.
                    var size = result.IndeksWyrGot.Split('.')[1];
                    result.DlugWyrGotM = decimal.Parse(size.Split('x')[0]) / 1000;
                    result.SzerWyrGotM = decimal.Parse(size.Split('x')[1]) / 1000;
                }
                catch (Exception e)
                {
                    // do nothing
                }

                return result;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

    }



    public class Details
    {
        public string NrZam { get; set; }
        public int NrPoz { get; set; }
        public int LiczbaPoz { get; set; }
        public string IndeksWyrGot { get; set; }
        public decimal DlugWyrGotM { get; set; }
        public decimal SzerWyrGotM { get; set; }
        public string Kurier { get; set; }
        public decimal Waga { get; set; }
        public decimal Dlug { get; set; }
        public decimal Szer { get; set; }
        public decimal Wys { get; set; }
        public string SymbolOdbiorcy { get; set; }
        public DateTime? PlanowanaDataDostawy { get; set; }
    }


}
