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
    /// Adds the sale prices of existing materials in price groups from a workbook; the price group is named
    /// by its reference, the currency and the tax rate by their names.
    /// </summary>
    public partial class ImportMaterialPriceGroupDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialPriceGroupDialogView()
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
                _ = importer.Map<PriceRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<PriceRow>("Grupa cenowa", x => x.PriceGroup);
                _ = importer.Map<PriceRow>("Waluta", x => x.Currency);
                _ = importer.Map<PriceRow>("Stawka VAT", x => x.TaxRate);
                _ = importer.Map<PriceRow>("Cena netto", x => x.PriceNetto);
                _ = importer.Map<PriceRow>("Cena brutto", x => x.PriceBrutto);
                var rows = importer.Take<PriceRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        await ClientProvider.Provide<IMaterialPriceClient>().Create(new MaterialPriceDto
                        {
                            Material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.MaterialReference }),
                            PriceGroup = (await ViewCache.GetPriceGroups()).First(x => x.Reference == row.PriceGroup),
                            Currency = (await ViewCache.GetCurrenciesAsync()).First(x => x.Name == row.Currency),
                            TaxRate = (await ViewCache.GetTaxRatesAsync()).First(x => x.Name == row.TaxRate),
                            PriceNetto = row.PriceNetto,
                            PriceBrutto = row.PriceBrutto
                        });
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.MaterialReference + " " + row.PriceGroup + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.MaterialReference + " " + row.PriceGroup + "\r\n";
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
        /// One row of the sheet: a material's price in a price group.
        /// </summary>
        private class PriceRow
        {
            public string MaterialReference { get; set; }

            public string PriceGroup { get; set; }

            public string Currency { get; set; }

            public string TaxRate { get; set; }

            public decimal PriceNetto { get; set; }

            public decimal PriceBrutto { get; set; }
        }
    }
}
