/*
 * Prints a two-line cash receipt and returns an exit code: 0 printed, 1 port not open, 2 printer
 * not ready, 3 line refused, 4 close not confirmed. Each check reads PosnetThermal fields that the
 * preceding call set.
 */
using System;
using System.IO.Ports;
using pl.pelromex.PosnetThermalLibrary;

namespace PosnetExample
{
    /// <summary>
    /// Prints a two-line receipt on a Posnet thermal printer: PosnetExample.exe [port], by default
    /// /tmp/posnet-app, the port of the printer stand-in in stubs/PosnetPrinter.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var port = args.Length > 0 ? args[0] : "/tmp/posnet-app";
            var printer = new PosnetThermal(PosnetThermal.KodowanieZnakow.LatinII, false);

            // A failed open sets locCzyPortOtwarty and _ostatniBlad instead of throwing.
            printer.podlaczDoPortu(port, 9600, Parity.Even, 8, StopBits.One);
            if (!printer.locCzyPortOtwarty)
            {
                Console.Error.WriteLine("Cannot open " + port + ": " + printer._ostatniBlad);
                return 1;
            }

            // This call also reads DLE, so the flags below reflect the printer right after
            // opening.
            printer.rozpocznijParagon(PosnetThermal.TrybDzialania.onLine, 0, "PAR/1/2024");
            if (!printer.dle_OnLine || printer.dle_BrakPapieru || printer.dle_BladMechanizmuSterownika)
            {
                Console.Error.WriteLine("Printer not ready: on line " + printer.dle_OnLine + ", no paper "
                    + printer.dle_BrakPapieru + ", mechanism error " + printer.dle_BladMechanizmuSterownika);
                printer.zamknijPort();
                return 2;
            }

            printer.sprzedajTowar(1, "Śruba M8 ocynkowana", "szt.", 4, "A", 0.85, 0);
            // The second line is sent only if the first was accepted, so one check below catches
            // either refusal.
            if (printer.enq_RozkazPoprawny)
            {
                printer.sprzedajTowar(2, "Łożysko kulkowe 6204", "szt.", 1, "B", 12.30, 0);
            }

            if (!printer.enq_RozkazPoprawny)
            {
                Console.Error.WriteLine("Line refused: " + printer.bladRozkazu);
                printer.anulujParagon();
                printer.zamknijPort();
                return 3;
            }

            // Cash flag 1 sends the local total, 4 × 0.85 + 12.30 = 15.70, and sets _transakcjaOk
            // from the reply.
            printer.zakonczParagon(0, 0, "WMS", 1, 0, 0, 0, "PAR/1/2024", "");
            Console.WriteLine(printer._transakcjaOk ? "Receipt printed, total 15.70" : "Transaction error");
            printer.zamknijPort();
            return printer._transakcjaOk ? 0 : 4;
        }
    }
}
