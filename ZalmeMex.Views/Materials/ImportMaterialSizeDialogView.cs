using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Adds the available sizes (lengths, widths or heights) of existing materials from a workbook; the size
    /// type is named as in MaterialSizeType.
    /// </summary>
    public partial class ImportMaterialSizeDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialSizeDialogView()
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
                _ = importer.Map<SizeRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<SizeRow>("Typ", x => x.SizeType);
                _ = importer.Map<SizeRow>("Wymiar", x => x.Length);
                _ = importer.Map<SizeRow>("Sugerowany od", x => x.SuggestedFrom);
                _ = importer.Map<SizeRow>("Sugerowany do", x => x.SuggestedTo);
                _ = importer.Map<SizeRow>("MOQ", x => x.Moq);
                var rows = importer.Take<SizeRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        await ClientProvider.Provide<IMaterialAvailableSizeClient>().Create(new MaterialAvailableSizeDto
                        {
                            Material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.MaterialReference }),
                            MaterialSizeType = string.IsNullOrEmpty(row.SizeType) ? MaterialSizeType.Length : (MaterialSizeType)Enum.Parse(typeof(MaterialSizeType), row.SizeType, true),
                            Length = row.Length,
                            SuggestedFrom = row.SuggestedFrom,
                            SuggestedTo = row.SuggestedTo,
                            Moq = row.Moq
                        });
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.MaterialReference + " " + row.Length + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.MaterialReference + " " + row.Length + "\r\n";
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

        /// <summary>
        /// One row of the sheet: an available size of a material.
        /// </summary>
        private class SizeRow
        {
            public string MaterialReference { get; set; }

            public string SizeType { get; set; }

            public decimal Length { get; set; }

            public decimal? SuggestedFrom { get; set; }

            public decimal? SuggestedTo { get; set; }

            public decimal? Moq { get; set; }
        }
    }
}
