/*
 * Lets a user pick a workbook and adds one reference, of a named reference type, to an existing
 * material per sheet row. The click handler maps header texts onto ReferenceRow. For each row it
 * takes the reference types from ViewCache, resolves the material by filter and then calls Create.
 * A local string and two counters collect the outcome and are written to the controls only once
 * every row has been tried.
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
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Adds extra references (of a reference type) to existing materials from a workbook.
    /// </summary>
    public partial class ImportMaterialReferencesDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialReferencesDialogView()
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
            // The handler is async void, so the button is disabled across the awaits to stop a
            // second import from running over this one. The finally block turns it back on even
            // after a read failure.
            simpleButtonImport.Enabled = false;
            try
            {
                // An exception here or in the mapping and reading below skips the whole loop,
                // creates nothing and is counted as one error by the outer catch.
                var importer = new Mapper(fileDialog.FileName);
                _ = importer.Map<ReferenceRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<ReferenceRow>("Typ", x => x.ReferenceType);
                _ = importer.Map<ReferenceRow>("Kod", x => x.Reference);
                _ = importer.Map<ReferenceRow>("Nazwa", x => x.Name);
                _ = importer.Map<ReferenceRow>("Opis", x => x.Description);
                _ = importer.Map<ReferenceRow>("Informacje dodatkowe", x => x.AdditionalInfo);
                // Sheet index 0 is read completely into the list before any server call is made.
                var rows = importer.Take<ReferenceRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        // The types are requested again for every row, inside that row's try, so
                        // failing to get them fails only that row and the next row still runs.
                        var referenceTypes = await ViewCache.GetMaterialReferenceTypes();
                        // The type cell is compared with each type's Name by exact, case-sensitive
                        // equality. If no name matches, First throws before Create is sent and the
                        // row counts as failed.
                        await ClientProvider.Provide<IMaterialReferenceClient>().Create(new MaterialReferenceDto
                        {
                            Material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.MaterialReference }),
                            ReferenceType = referenceTypes.First(x => x.Name == row.ReferenceType),
                            Reference = row.Reference,
                            Name = row.Name,
                            Description = row.Description,
                            AdditionalInfo = row.AdditionalInfo
                        });
                        // Example: with four rows where one names an unknown type, the counters
                        // read 3 imported and 1 error. Each log line names the material reference
                        // and the new reference code.
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.MaterialReference + " " + row.Reference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.MaterialReference + " " + row.Reference + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                // Only failures outside the per-row try reach this catch, and each adds one error
                // however many rows the sheet holds.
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
        /// One row of the sheet: a reference of a material.
        /// </summary>
        private class ReferenceRow
        {
            public string MaterialReference { get; set; }

            public string ReferenceType { get; set; }

            public string Reference { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public string AdditionalInfo { get; set; }
        }
    }
}
