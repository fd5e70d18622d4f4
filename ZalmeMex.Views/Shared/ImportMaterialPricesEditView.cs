/*
 * Lets the user pick an Excel sheet of material prices, turns each valid row into a
 * MaterialSupplierPriceDto in Result, and logs each row's outcome to a status memo. Import reads
 * rows by column header, then resolves each row's material through the material client and its tax
 * rate and currency through ViewCache, and finally parses the net price. A row that fails any step
 * is logged through Error and left out; a good row is logged through Success. Both helpers only
 * append to _memoText, which Import copies into memoEditStatus at its end.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Npoi.Mapper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.Api.Client.Interfaces;

namespace ZalmeMex.Views.Shared {

    public partial class ImportMaterialPricesEditView : BaseEditView<EmptyEntityDto> {

        /// <summary>
        /// Shared log text. Nothing here resets it, so each Import run appends after the lines of
        /// earlier runs.
        /// </summary>
        private string _memoText = string.Empty;

        /// <summary>
        /// Holds the rows accepted by the last Import run. It is replaced by a new empty list at
        /// the start of each run, even if the dialog is then cancelled.
        /// </summary>
        public List<MaterialSupplierPriceDto> Result { get; set; }

        public ImportMaterialPricesEditView () {
            InitializeComponent();
            this.Text = Captions.Import_prices;
        }

        private async Task Import () {
            var ofd = new OpenFileDialog();
            ofd.Filter = Captions.ExcelFiles;
            ofd.Title = Captions.SelectingFileToImport;
            bool error = false;
            Result = new List<MaterialSupplierPriceDto>();
            if (ofd.ShowDialog() == DialogResult.OK) {
                // The lookups are loaded once per import, and only after a file was chosen, then
                // reused for every row.
                var taxRates = await ViewCache.GetTaxRatesAsync();
                var currencies = await ViewCache.GetCurrenciesAsync();
                var  rows = new List<ImportData>();
                try {
                    // Columns are matched by their header text, so sheet headers must equal these
                    // strings. Sheet index 0 is read.
                    var importer = new Mapper(ofd.FileName);
                    importer.Map<ImportData>("Materiał (kod)", x => x.Reference);
                    importer.Map<ImportData>("Materiał (kod zewnętrzny)", x => x.ExternalReference);
                    importer.Map<ImportData>("Cena netto", x => x.SingleUnitPrice);
                    importer.Map<ImportData>("Stawka VAT", x => x.TaxRate);
                    importer.Map<ImportData>("Waluta", x => x.Currency);
                    rows = importer.Take<ImportData>(0, 10).Select(x => x.Value).ToList();
                }
                catch (Exception e) {
                    // This returns before the memo update at the end, so a bad file shows only
                    // this message box and Result stays empty.
                    MessageBoxHelper.Warning($"Błędny format pliku lub pliku nie można otworzyć. {e}");
                    return;
                }
                foreach (var importedItem in rows) {
                    MaterialDto material;
                    try {
                        // Both codes go into one filter with both search flags set. With
                        // ThrowException on, a material that is not found surfaces as an exception
                        // below, and that row is logged and skipped.
                        material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto {
                            ThrowException = true,
                            FilterList = new List<string> { importedItem.Reference, importedItem.ExternalReference },
                            SearchExternalReference = true,
                            SearchReference = true
                        });
                    }
                    catch (Exception e) {
                        Error(e.Message);
                        error = true;
                        continue;
                    }
                    // This is an exact, case-sensitive match, and the first duplicate wins. The
                    // currency symbol lookup below works the same way.
                    var taxRate = taxRates.FirstOrDefault(x => x.Name == importedItem.TaxRate);
                    if (taxRate == null) {
                        Error(string.Format(ErrorMessages.NoRateNamed0, importedItem.TaxRate));
                        error = true;
                    }
                    else {
                        var currency = currencies.FirstOrDefault(x => x.Symbol == importedItem.Currency);
                        if (currency == null) {
                            Error(string.Format(ErrorMessages.NoCurrencyWithSymbol0, importedItem.Currency));
                            error = true;
                        }
                        else {
                            // The price is parsed with the current culture, so "12,50" reads as
                            // 12.50 only under a culture that uses a decimal comma.
                            if (!decimal.TryParse(importedItem.SingleUnitPrice, out decimal unitPrice)) {
                                Error($"Niepoprawna cena netto: {importedItem.SingleUnitPrice}");
                                error = true;
                                continue;
                            }
                            var result = new MaterialSupplierPriceDto {
                                Material = material,
                                TaxRate = taxRate,
                                PriceNetto = unitPrice,
                                Currency = currency
                            };
                            Result.Add(result);
                            Success(Messages.ImportedCorrectly_ + result);
                        }
                    }
                }
                // The summary line is added only when no row failed, so an empty sheet also counts
                // as success.
                if (!error) {
                    Success(Messages.OperationSucceeded);
                }
            }
            // This also runs after a cancelled dialog, so the earlier accumulated log is shown
            // again.
            this.memoEditStatus.Text = _memoText;
        }

        private void Error(string message) {
            // Each entry gets an error prefix and ends with CRLF, so the memo shows one entry per
            // line.
            _memoText += $"Błąd: {message}\r\n";
        }

        private void Success(string message) {
            _memoText += $"{message}\r\n";
        }

        /// <summary>
        /// The handler is async void to match the event signature. Awaiting Import keeps the UI
        /// thread free while lookups are pending.
        /// </summary>
        private async void simpleButtonReadFile_Click (object sender, EventArgs e) {
            await Import();
        }

        private void simpleButtonDownloadTemplate_Click(object sender, EventArgs e) {
            // Opens the template address with the system's default handler for it.
            Process.Start("http://vendor.example/downloads/wms/WMS-Import-Recipient-Prices-v2.xlsx");
        }

        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the target of the header mapping. Every field is text, so conversion and
        /// validation happen in Import.
        /// </summary>
        private class ImportData {
            public string SingleUnitPrice { get; set; }

            public string Reference { get; set; }

            public string ExternalReference { get; set; }

            public string Quantity { get; set; }

            public string TaxRate { get; set; }

            public string Currency { get; set; }
        }
    }
}
