using System;
using System.IO;
using Newtonsoft.Json;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.Helpers;

namespace FiscalPrinter.Harness
{
    /// <summary>
    /// Prints the receipt in the JSON file named by the first argument (the invoice as the sales
    /// documents' Print receipt command reads it from the server) through InvoiceHelper.PrintFiscalReceipt,
    /// with the port and encoding from the workstation settings; exit code 0 when printed, 1 with the
    /// error's type and message on standard output otherwise.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var invoice = JsonConvert.DeserializeObject<InvoiceDto>(File.ReadAllText(args[0]));

            try
            {
                InvoiceHelper.PrintFiscalReceipt(invoice);
                Console.WriteLine("Receipt printed");
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }
    }
}
