using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Views.Topology.Place
{
    /// <summary>
    /// Imports places into existing warehouses and sectors from a workbook, one ImportPlaceDto per row.
    /// </summary>
    public partial class ImportPlacesDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportPlacesDialogView()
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
                _ = importer.Map<ImportPlaceDto>("Magazyn", x => x.WarehouseReference);
                _ = importer.Map<ImportPlaceDto>("Sektor", x => x.SectorReference);
                _ = importer.Map<ImportPlaceDto>("Poziom", x => x.Level);
                _ = importer.Map<ImportPlaceDto>("Numer", x => x.Number);
                _ = importer.Map<ImportPlaceDto>("Kod", x => x.PlaceReference);
                var rows = importer.Take<ImportPlaceDto>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows)
                {
                    try
                    {
                        await ClientProvider.Provide<IPlaceClient>().ImportPlaces(row);
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.PlaceReference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.PlaceReference + "\r\n";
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
