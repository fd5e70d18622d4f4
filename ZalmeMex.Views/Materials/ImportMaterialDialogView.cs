/*
 * Lets the user pick a spreadsheet, maps its header columns to ImportMaterialDto properties, and
 * sends each row to the material client's Import call in order. The click handler keeps its
 * counters and log text in locals and disables the import button while the awaits run. It writes
 * the log, the two counters and a toast to the form only once every row has been tried.
 * InitializeComponent must run first, since it wires the button's Click to the handler.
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

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Imports new materials from a workbook, one ImportMaterialDto per row.
    /// </summary>
    public partial class ImportMaterialDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the rows of the first sheet of the chosen workbook, the columns matched by their
        /// header text, and imports them one at a time; a failing row is logged and the next one
        /// follows. The log and both counters are written after the last row.
        /// </summary>
        private async void SimpleButtonImportClick(object sender, EventArgs e)
        {
            // The using declaration disposes the dialog when the handler returns, on every path,
            // including the early return on cancel.
            using var fileDialog = new XtraOpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport };
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var success = 0;
            var fail = 0;
            var memo = string.Empty;
            // Disabled before the first await, so a second click cannot start another run while
            // this one is still awaiting; the finally block re-enables it even when reading the
            // file throws.
            simpleButtonImport.Enabled = false;
            try
            {
                var importer = new Mapper(fileDialog.FileName);
                // Each call binds one column header text to one DTO property; the returned value
                // is discarded.
                _ = importer.Map<ImportMaterialDto>("Kod", x => x.Reference);
                _ = importer.Map<ImportMaterialDto>("Kod zewnętrzny", x => x.ExternalReference);
                _ = importer.Map<ImportMaterialDto>("Nazwa", x => x.Name);
                _ = importer.Map<ImportMaterialDto>("Nazwa zewnętrzna", x => x.ExternalName);
                _ = importer.Map<ImportMaterialDto>("Indeks", x => x.Index);
                _ = importer.Map<ImportMaterialDto>("Jednostka", x => x.Unit);
                _ = importer.Map<ImportMaterialDto>("EAN", x => x.Ean);
                _ = importer.Map<ImportMaterialDto>("Grupa", x => x.Group);
                _ = importer.Map<ImportMaterialDto>("Dostawca", x => x.Supplier);
                _ = importer.Map<ImportMaterialDto>("Minimum", x => x.MinQuantity);
                _ = importer.Map<ImportMaterialDto>("Maksimum", x => x.MaxQuantity);
                _ = importer.Map<ImportMaterialDto>("Stan początkowy", x => x.InitialQuantity);
                _ = importer.Map<ImportMaterialDto>("Waga", x => x.Weight);
                _ = importer.Map<ImportMaterialDto>("Długość", x => x.Length);
                _ = importer.Map<ImportMaterialDto>("Szerokość", x => x.Width);
                _ = importer.Map<ImportMaterialDto>("Wysokość", x => x.Height);
                _ = importer.Map<ImportMaterialDto>("Dostępne długości", x => x.AvailableLenghts);
                _ = importer.Map<ImportMaterialDto>("Klasa ABC", x => x.AbcClass);
                _ = importer.Map<ImportMaterialDto>("Klasa XYZ", x => x.XyzClass);
                _ = importer.Map<ImportMaterialDto>("Cena netto", x => x.NetUnitPrice);
                _ = importer.Map<ImportMaterialDto>("Stawka VAT", x => x.TaxRate);
                _ = importer.Map<ImportMaterialDto>("Narzut", x => x.PercantageProfit);
                _ = importer.Map<ImportMaterialDto>("GTU", x => x.GtuClass);
                _ = importer.Map<ImportMaterialDto>("Właściciel", x => x.Owner);
                _ = importer.Map<ImportMaterialDto>("Sugerowane miejsce", x => x.SuggestedPlace);
                _ = importer.Map<ImportMaterialDto>("Uwagi", x => x.Comment);
                // Reads sheet index 0; each mapped row wraps its DTO in Value, so the list holds
                // plain DTOs.
                var rows = importer.Take<ImportMaterialDto>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        // Awaited one by one, so rows are sent in sheet order and the log lines
                        // follow that order; an exception here counts against this row only.
                        await ClientProvider.Provide<IMaterialClient>().Import(row);
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.Reference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        // The full exception text follows the row's reference, so a failing row
                        // adds at least two lines to the log.
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.Reference + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                // Only the file, mapping or reading steps can reach this catch, since row failures
                // are caught inside the loop; such a failure counts as one error, for example
                // success 0, fail 1, with the log holding only that exception.
                fail++;
                memo += exception + "\r\n";
            }
            finally
            {
                simpleButtonImport.Enabled = true;
            }

            // Written once, after finally, so the form shows nothing new until the run ends; with
            // 10 rows of which 2 fail, the fields read 8 and 2 and the toast reports 2 errors.
            memoEditLog.Text = memo;
            textEditSuccess.Text = success.ToString();
            textEditFail.Text = fail.ToString();
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }
    }
}
