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
    /// Sets the minimum and maximum (optimal) stock of existing materials from a workbook; the other
    /// values of the materials stay as they are.
    /// </summary>
    public partial class ImportMaterialOptimalMinDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialOptimalMinDialogView()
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
            simpleButtonImport.Enabled = false;
            try
            {
                var importer = new Mapper(fileDialog.FileName);
                _ = importer.Map<ImportMaterialDto>("Kod", x => x.Reference);
                _ = importer.Map<ImportMaterialDto>("Minimum", x => x.MinQuantity);
                _ = importer.Map<ImportMaterialDto>("Maksimum", x => x.MaxQuantity);
                var rows = importer.Take<ImportMaterialDto>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        row.ReferenceBefore = row.Reference;
                        row.MinQuantityChanged = true;
                        row.MaxQuantityChanged = true;
                        await ClientProvider.Provide<IMaterialClient>().ImportUpdate(row);
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.Reference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.Reference + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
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
    }
}
