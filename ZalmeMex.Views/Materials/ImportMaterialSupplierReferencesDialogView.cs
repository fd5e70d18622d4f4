/*
 * Imports suppliers' own codes, names and descriptions for existing materials from a spreadsheet
 * the user picks. The button handler opens the workbook through Npoi.Mapper, binds header columns
 * to SupplierReferenceRow, then for each row finds the material and the supplier through the API
 * clients and creates one reference record. Rows succeed or fail independently. The counts and the
 * text log build up in locals and are shown only after the last row.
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

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Adds the suppliers' own references of existing materials from a workbook.
    /// </summary>
    public partial class ImportMaterialSupplierReferencesDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialSupplierReferencesDialogView()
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
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var success = 0;
            var fail = 0;
            var memo = string.Empty;
            // The handler is async void, so the button is disabled to stop a second click from
            // starting an overlapping import; the finally block re-enables it even after an error.
            simpleButtonImport.Enabled = false;
            try
            {
                var importer = new Mapper(fileDialog.FileName);
                _ = importer.Map<SupplierReferenceRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<SupplierReferenceRow>("Kod dostawcy", x => x.SupplierReference);
                // "Kod" binds the supplier's own code, separate from the material and supplier
                // codes above; each header must match the sheet's header cell exactly.
                _ = importer.Map<SupplierReferenceRow>("Kod", x => x.Reference);
                _ = importer.Map<SupplierReferenceRow>("Nazwa", x => x.Name);
                _ = importer.Map<SupplierReferenceRow>("Opis", x => x.Description);
                // Sheet index 0 is the first sheet. ToList reads all rows before any API call, so
                // an unreadable file lands in the outer catch with nothing created.
                var rows = importer.Take<SupplierReferenceRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        // The filter can return several suppliers, so First keeps the one whose
                        // Reference equals the cell exactly; no match throws and the row counts as
                        // failed.
                        var suppliers = await ClientProvider.Provide<ISupplierClient>().List(new SupplierFilterDto { ReferenceFilter = row.SupplierReference });
                        // Both lookups are awaited before Create is sent, so an exception from
                        // either fails the row before anything is written.
                        await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Create(new MaterialSupplierReferenceDto
                        {
                            Material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.MaterialReference }),
                            Supplier = suppliers.Items.First(x => x.Reference == row.SupplierReference),
                            Reference = row.Reference,
                            Name = row.Name,
                            Description = row.Description
                        });
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.MaterialReference + " " + row.SupplierReference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.MaterialReference + " " + row.SupplierReference + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                // Reached only by failures outside the per-row catch, such as opening the
                // workbook; it counts one error regardless of the sheet's size.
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
            // Example: a file that cannot be opened shows 0 imported and 1 error, with the
            // exception text in the log.
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }

        /// <summary>
        /// One row of the sheet: a supplier's reference of a material.
        /// </summary>
        private class SupplierReferenceRow
        {
            public string MaterialReference { get; set; }

            public string SupplierReference { get; set; }

            public string Reference { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }
        }
    }
}
