using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.Helpers;

namespace FiscalPrinter.Harness
{
    /// <summary>
    /// Prints a paid fiscal receipt of two positions through InvoiceHelper.PrintFiscalReceipt, with
    /// the port and encoding from the workstation settings; exit code 0 when printed, 1 with the
    /// error's type and message on standard output otherwise.
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            var unit = new MeasurementUnitDto { Description = "szt." };
            var invoice = new InvoiceDto
            {
                Number = "PAR/7/2024",
                InvoiceType = InvoiceType.FiscalReceipt,
                GrossValueInCurrency = 135.30m,
                AmountPaid = 135.30m,
                Positions = new List<InvoicePositionDto>
                {
                    new InvoicePositionDto { Name = "Wózek paletowy ręczny", Unit = unit, Quantity = 1, GrossUnitPriceInCurrency = 110.70m, TaxRate = new TaxRateDto { Name = "23%", Value = 0.23m } },
                    new InvoicePositionDto { Name = "Taśma pakowa", Unit = unit, Quantity = 3, GrossUnitPriceInCurrency = 8.20m, TaxRate = new TaxRateDto { Name = "8%", Value = 0.08m } }
                }
            };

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
