/*
 * Appends text lines to thermal.log in a PosnetThLib folder under the temp directory, reopening
 * and closing the file for each entry, with printer control characters written as readable tags.
 */
using System;
using System.IO;

namespace pl.pelromex.PosnetThermalLibrary
{
	class obslugaLogu
	{

      string plikLogu = "";

      TextWriter tw;

   

      public void otworzPlikLogu(string plik)
      {

         string Katalog = System.Environment.GetEnvironmentVariable("temp");

         plikLogu = Katalog + @"\PosnetThLib\thermal.log";
         
         if (!Directory.Exists(Katalog + @"\PosnetThLib"))
         {
            Directory.CreateDirectory(Katalog + @"\PosnetThLib");
         }
         // Passing true opens in append mode, keeping earlier entries.
         tw = new StreamWriter(Katalog + @"\PosnetThLib\thermal.log", true);
      }


      public void zamknijPlikLogu()
      {

         tw.Close();
      }

      public void zapiszDoLogu(string co)
      {
         otworzPlikLogu(plikLogu);
         // ESC, DLE, CR and CAN characters become bracketed names so logged commands stay
         // readable.
         tw.WriteLine(co.Replace(PosnetThermal.cESC, "[ESC]").Replace(PosnetThermal.cDLE, "[DLE]").Replace(PosnetThermal.cCR, "[CR]").Replace(PosnetThermal.cCAN, "[CAN]"));
         zamknijPlikLogu();
      }
   }
}
