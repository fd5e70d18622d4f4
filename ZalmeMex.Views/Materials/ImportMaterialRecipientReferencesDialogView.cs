/*
 * Lets a user pick a workbook and, for each sheet row, creates a link between an existing material
 * and an existing recipient that carries the recipient's own code, name and description. The click
 * handler maps header texts onto RecipientReferenceRow. For every row it looks up the recipient by
 * reference and the material by filter, then calls Create. Results gather in a local string and
 * two counters that reach the controls only after the loop ends, so cancelling the file dialog
 * leaves the previous run's results on screen.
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
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Adds the recipients' own references of existing materials from a workbook.
    /// </summary>
    public partial class ImportMaterialRecipientReferencesDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialRecipientReferencesDialogView()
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
            using var fileDialog = new XtraOpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport };
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var success = 0;
            var fail = 0;
            var memo = string.Empty;
            // The handler is async void, so the button stays disabled across the awaits below to
            // stop a second run from starting while rows are still being sent. The finally block
            // enables it again even when reading the file throws.
            simpleButtonImport.Enabled = false;
            try
            {
                // Any exception from opening, mapping or reading the workbook lands in the outer
                // catch before the loop starts. In that case nothing is created and the run
                // reports a single error.
                var importer = new Mapper(fileDialog.FileName);
                // Each header text must match a column header in the sheet exactly as written,
                // including the Polish diacritics.
                _ = importer.Map<RecipientReferenceRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<RecipientReferenceRow>("Kod odbiorcy", x => x.RecipientReference);
                _ = importer.Map<RecipientReferenceRow>("Kod", x => x.Reference);
                _ = importer.Map<RecipientReferenceRow>("Nazwa", x => x.Name);
                _ = importer.Map<RecipientReferenceRow>("Opis", x => x.Description);
                // Reads sheet index 0. ToList finishes reading the whole sheet before the first
                // server call, so a read error cannot leave some rows created and others not.
                var rows = importer.Take<RecipientReferenceRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        // The returned list is filtered again below by exact equality, so only a
                        // recipient whose reference equals the cell is used. If none is equal,
                        // First throws, the row counts as failed and Create is not called.
                        var recipients = await ClientProvider.Provide<IRecipientClient>().List(new RecipientFilterDto { ReferenceFilter = row.RecipientReference });
                        // The initializer runs Single and First before Create is sent, so an
                        // exception from either one stops the row with nothing created.
                        await ClientProvider.Provide<IMaterialRecipientReferenceClient>().Create(new MaterialRecipientReferenceDto
                        {
                            Material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.MaterialReference }),
                            Recipient = recipients.Items.First(x => x.Reference == row.RecipientReference),
                            Reference = row.Reference,
                            Name = row.Name,
                            Description = row.Description
                        });
                        // A row is counted only after Create returns. Example: with three rows
                        // where the second names an unknown recipient, the counters show 2
                        // imported and 1 error, and the log holds three entry lines plus that
                        // row's exception text.
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.MaterialReference + " " + row.RecipientReference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.MaterialReference + " " + row.RecipientReference + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                // Each row catches its own exceptions, so this catch is reached only by failures
                // outside the row loop. Such a failure adds exactly one error whatever the number
                // of rows.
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
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }

        /// <summary>
        /// One row of the sheet: a recipient's reference of a material.
        /// </summary>
        private class RecipientReferenceRow
        {
            public string MaterialReference { get; set; }

            public string RecipientReference { get; set; }

            public string Reference { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }
        }
    }
}
