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
    /// Imports recipes from a workbook with one row per raw material of a product. The rows of one product
    /// replace its whole recipe, all versions at once; the server reports a missing product or raw material.
    /// </summary>
    public partial class ImportMaterialRecipeDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialRecipeDialogView()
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
                _ = importer.Map<RecipeRow>("Kod produktu", x => x.ProductReference);
                _ = importer.Map<RecipeRow>("Kod zewnętrzny produktu", x => x.ProductExternalReference);
                _ = importer.Map<RecipeRow>("Kod surowca", x => x.MaterialReference);
                _ = importer.Map<RecipeRow>("Kod zewnętrzny surowca", x => x.MaterialExternalReference);
                _ = importer.Map<RecipeRow>("Ilość", x => x.Quantity);
                _ = importer.Map<RecipeRow>("Wersja", x => x.Version);
                var rows = importer.Take<RecipeRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows.GroupBy(x => new { x.ProductReference, x.ProductExternalReference }))
                {
                    try
                    {
                        var error = await ClientProvider.Provide<IMaterialClient>().ImportRecipe(new ImportMaterialRecipeDto
                        {
                            MaterialReference = row.Key.ProductReference,
                            MaterialExternalReference = row.Key.ProductExternalReference,
                            IsProduct = true,
                            Recipe = row.Select(x => new ImportMaterialRecipeDto
                            {
                                MaterialReference = x.MaterialReference,
                                MaterialExternalReference = x.MaterialExternalReference,
                                Quantity = x.Quantity,
                                Version = x.Version
                            }).ToList()
                        });
                        if (!string.IsNullOrEmpty(error))
                        {
                            throw new InvalidOperationException(error);
                        }
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.Key.ProductReference + " " + row.Key.ProductExternalReference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.Key.ProductReference + " " + row.Key.ProductExternalReference + "\r\n";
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
        /// One row of the recipe sheet: a raw material of a product.
        /// </summary>
        private class RecipeRow
        {
            public string ProductReference { get; set; }

            public string ProductExternalReference { get; set; }

            public string MaterialReference { get; set; }

            public string MaterialExternalReference { get; set; }

            public decimal? Quantity { get; set; }

            public string Version { get; set; }
        }
    }
}
