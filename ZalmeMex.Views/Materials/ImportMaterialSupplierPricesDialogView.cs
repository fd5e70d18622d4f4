/*
 * Imports material prices at suppliers from a spreadsheet the user picks. The button handler opens
 * the workbook through Npoi.Mapper, binds header columns to SupplierPriceRow, then for each row
 * looks up the material, the supplier, the currency and the tax rate through the API clients and
 * the view cache, and creates one price record. Each row succeeds or fails on its own. The counts
 * and the text log are kept in locals and shown only after the whole sheet is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Adds the purchase prices of existing materials at their suppliers from a workbook; the currency and
    /// the tax rate are named as in the settings.
    /// </summary>
    public partial class ImportMaterialSupplierPricesDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialSupplierPricesDialogView()
        {
            // The designer code builds the layout and attaches SimpleButtonImportClick to the
            // Import button's Click event.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the rows of the first sheet of the chosen workbook, the columns matched by their
        /// header text, and imports them one at a time; a failing row is logged and the next one
        /// follows. The log and both counters are written after the last row.
        /// </summary>
        private async void SimpleButtonImportClick(object sender, EventArgs e)
        {
            using var fileDialog = new XtraOpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport };
            // Cancelling the file dialog returns before anything is reset, so the counters and log
            // from an earlier run stay on screen.
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var success = 0;
            var fail = 0;
            var memo = string.Empty;
            // The handler is async void, so the button is disabled while it runs to keep a second
            // click from starting an overlapping import; the finally block turns it back on
            // whatever happens.
            simpleButtonImport.Enabled = false;
            try
            {
                var importer = new Mapper(fileDialog.FileName);
                // Each header text must match the sheet's header cell exactly for that column to
                // be bound by this call.
                _ = importer.Map<SupplierPriceRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<SupplierPriceRow>("Kod dostawcy", x => x.SupplierReference);
                _ = importer.Map<SupplierPriceRow>("Waluta", x => x.Currency);
                _ = importer.Map<SupplierPriceRow>("Stawka VAT", x => x.TaxRate);
                _ = importer.Map<SupplierPriceRow>("Cena netto", x => x.PriceNetto);
                _ = importer.Map<SupplierPriceRow>("Cena brutto", x => x.PriceBrutto);
                _ = importer.Map<SupplierPriceRow>("MOQ", x => x.Moq);
                _ = importer.Map<SupplierPriceRow>("Czas dostawy", x => x.LeadTime);
                // Sheet index 0 is the first sheet. ToList reads every row before any API call, so
                // a workbook that cannot be opened or read ends in the outer catch with no record
                // created.
                var rows = importer.Take<SupplierPriceRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        // The filter may return more than one supplier, so First keeps the one
                        // whose Reference equals the row's value exactly; no match throws and the
                        // row counts as failed.
                        var suppliers = await ClientProvider.Provide<ISupplierClient>().List(new SupplierFilterDto { ReferenceFilter = row.SupplierReference });
                        // Every lookup in the initializer is awaited before Create is sent, so a
                        // missing supplier, currency or tax rate stops the row without writing
                        // anything. Currency and tax rate are matched by Name with case-sensitive
                        // equality: a cell "pln" does not find a currency named "PLN".
                        await ClientProvider.Provide<IMaterialSupplierPriceClient>().Create(new MaterialSupplierPriceDto
                        {
                            Material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.MaterialReference }),
                            Supplier = suppliers.Items.First(x => x.Reference == row.SupplierReference),
                            Currency = (await ViewCache.GetCurrenciesAsync()).First(x => x.Name == row.Currency),
                            TaxRate = (await ViewCache.GetTaxRatesAsync()).First(x => x.Name == row.TaxRate),
                            PriceNetto = row.PriceNetto,
                            PriceBrutto = row.PriceBrutto,
                            Moq = row.Moq,
                            LeadTime = row.LeadTime
                        });
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.MaterialReference + " " + row.SupplierReference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.MaterialReference + " " + row.SupplierReference + "\r\n";
                        // The full exception text, stack trace included, follows the row's error
                        // line.
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                // Reached only by failures outside the per-row catch, such as opening or reading
                // the workbook; it adds one to the error count however many rows the sheet has.
                fail++;
                memo += exception + "\r\n";
            }
            finally
            {
                simpleButtonImport.Enabled = true;
            }

            memoEditLog.Text = memo;
            textEditSuccess.Text = success.ToString();
            textEditFail.Text = fail.ToString();
            // Example: three rows where the second names an unknown tax rate give 2 imported and 1
            // error, and the toast reports 1.
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }

        /// <summary>
        /// One row of the sheet: a material's price at a supplier.
        /// </summary>
        private class SupplierPriceRow
        {
            public string MaterialReference { get; set; }

            public string SupplierReference { get; set; }

            public string Currency { get; set; }

            public string TaxRate { get; set; }

            public decimal PriceNetto { get; set; }

            public decimal PriceBrutto { get; set; }

            /// <summary>
            /// Moq and LeadTime are nullable and are passed to the DTO as they are, null included.
            /// </summary>
            public decimal? Moq { get; set; }

            public int? LeadTime { get; set; }
        }
    }
}
