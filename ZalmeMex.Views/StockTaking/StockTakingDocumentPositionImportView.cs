using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    /// <summary>
    /// Imports counted positions of a stock-taking document from an Excel file. The columns are named by the captions the positions grid shows for the fields; the rows read are sent to the server.
    /// </summary>
    public partial class StockTakingDocumentPositionImportView : BaseDialogView
    {

        private readonly StockTakingDocumentDto _document;
        private readonly Dictionary<string, string> _displayColumns;

        public StockTakingDocumentPositionImportView(StockTakingDocumentDto document, Dictionary<string, string> displayColumns)
        {
            InitializeComponent();
            _document = document;
            _displayColumns = displayColumns;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        private void ButtonEditFileOnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditFile.EditValue = dialog.FileName;
                }
            }
        }

        private async Task Run()
        {
            var importer = new Mapper(buttonEditFile.Text);
            Map(importer, nameof(StockTakingDocumentPositionDto.PlaceAfterReference), x => x.PlaceAfterReference);
            Map(importer, nameof(StockTakingDocumentPositionDto.MaterialAfterReference), x => x.MaterialAfterReference);
            Map(importer, nameof(StockTakingDocumentPositionDto.QuantityAfter), x => x.QuantityAfter);
            Map(importer, nameof(StockTakingDocumentPositionDto.PriceAfter), x => x.PriceAfter);
            Map(importer, nameof(StockTakingDocumentPositionDto.LogisticUnitReference), x => x.LogisticUnitReference);
            Map(importer, nameof(StockTakingDocumentPositionDto.NestedPlaceAfter), x => x.NestedPlaceAfter);
            Map(importer, nameof(StockTakingDocumentPositionDto.LengthAfter), x => x.LengthAfter);
            Map(importer, nameof(StockTakingDocumentPositionDto.WidthAfter), x => x.WidthAfter);
            Map(importer, nameof(StockTakingDocumentPositionDto.HeightAfter), x => x.HeightAfter);

            var positions = importer.Take<ImportStockTakingDocumentPositionDto>(0).Select(x => x.Value).ToList();
            for (var i = 0; i < positions.Count; i++)
            {
                positions[i].No = i + 1;
            }

            await ClientProvider.Provide<IStockTakingClient>(TimeSpan.FromMinutes(20)).ImportPositions(_document.Id, positions);
        }

        /// <summary>
        /// A field is read from the column headed by its caption in the positions grid, or by its
        /// own name when the grid does not show it.
        /// </summary>
        private void Map(Mapper importer, string field, System.Linq.Expressions.Expression<Func<ImportStockTakingDocumentPositionDto, object>> member)
        {
            importer.Map(_displayColumns.TryGetValue(field, out var caption) ? caption : field, member);
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            simpleButtonOk.Enabled = false;

            try
            {
                await Run();
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
            finally
            {
                simpleButtonOk.Enabled = true;
            }
        }
    }
}
