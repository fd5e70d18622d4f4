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
    /// Sets the side products of existing materials from a workbook with one row per side product of a
    /// material; the rows of one material replace its side product list.
    /// </summary>
    public partial class ImportMaterialSideProductsDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialSideProductsDialogView()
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
                _ = importer.Map<SideProductRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<SideProductRow>("Kod produktu ubocznego", x => x.SideProductReference);
                _ = importer.Map<SideProductRow>("Współczynnik wartości", x => x.ValueRatio);
                var rows = importer.Take<SideProductRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows.GroupBy(x => x.MaterialReference))
                {
                    try
                    {
                        var material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.Key });
                        var sideProducts = new List<MaterialSideProductDto>();
                        foreach (var sideProduct in row)
                        {
                            sideProducts.Add(new MaterialSideProductDto
                            {
                                SideProduct = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = sideProduct.SideProductReference }),
                                ValueRatio = sideProduct.ValueRatio
                            });
                        }

                        material.SideProducts = sideProducts;
                        await ClientProvider.Provide<IMaterialClient>().SaveSideProducts(material.Id, material);
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.Key + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.Key + "\r\n";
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
        /// One row of the sheet: a side product of a material.
        /// </summary>
        private class SideProductRow
        {
            public string MaterialReference { get; set; }

            public string SideProductReference { get; set; }

            public decimal ValueRatio { get; set; }
        }
    }
}
