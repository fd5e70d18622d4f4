/*
 * Shows a chosen logistic-unit analysis document as a grid of units, where each unit can expand
 * into Deliveries and Shipments levels, and those into their sub-document rows. When the view
 * opens with no document chosen, a dialog asks for one and keeps it in _analysisDocument.
 * LoadDataAsync then fetches the analysis rows for that document through the analysis client into
 * the binding source and updates the status bar text. Double-clicking a sub-row, or clicking its
 * logistic-unit link, passes the unit value to SetFocusLogistic, which collapses the open details
 * and focuses the main row with the matching Reference.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;

namespace ZalmeMex.Views.Analysis
{
    /// <summary>
    /// Widok do obsługi utworzonych jednostek logistycznych.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [MainView(RightEnum.Report_UnitCreationHistory_Analysis, "BookshelfGreen16", 100, "UnitCreationHistory")]
    [MainViewGroup(Group.Analysis)]
    [RequiredLicence(LicenceType.None, "AnalysisUnitCreationHistory")]
    public partial class UnitCreationHistoryAnalysisView : BaseView
	{
        /// <summary>
        /// Holds the analysis chosen in the dialog; null means no data is shown.
        /// </summary>
        private AnalysisDocumentDto _analysisDocument;

        private WarehouseMovementDto Current => GetSelectedItem();

        public UnitCreationHistoryAnalysisView()
        {
            InitializeComponent();

            // Each sub-level shares its parent level's caption, so both levels read as receptions
            // or as shipments.
            gridViewDelivery.ViewCaption = gridViewSubDelivery.ViewCaption = Captions.Receptions;
            gridViewShipments.ViewCaption = gridViewSubShipments.ViewCaption = Captions.Shipments;

            DefaultGridView = gridView;
        }

        /// <summary>
        /// Asks for an analysis only on the first opening; later openings keep the chosen document.
        /// </summary>
        protected override async Task OnOpeningAsync()
        {
            if (_analysisDocument == null)
            {
                await ChooseAnalysisCommand();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "ChooseAnalysis", "Analysis48")]
        private async Task ChooseAnalysisCommand()
        {
            using (var dialog = new ChooseAnalysisDialogView
            {
                Result = _analysisDocument,
                DocumentType = AnalysisDocumentTypeEnum.LogisticUnit,
                StartPosition = FormStartPosition.CenterScreen,
            })
            {
                // Cancelling the dialog clears the document, so the load below empties the grid
                // and shows the bare caption.
                _analysisDocument = dialog.ShowDialog() == DialogResult.OK ? dialog.Result : null;
            }

            await LoadDataAsync();
        }

        protected override async Task LoadDataAsync()
        {
            if (_analysisDocument != null)
            {
                // Rows are requested by the chosen document's Id.
                bindingSource.DataSource = await ClientProvider.Provide<Api.Client.Interfaces.IAnalysisClient>()
                    .GetUnitCreationHistoryAnalysis(_analysisDocument.Id);
            }
            else
            {
                bindingSource.DataSource = null;
            }

            SetStatusBarTitle();

            SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
            {
                StatusBarMediator.SetText(Captions.WarehouseMovementReport);
            }
            else
            {
                // The suffix shows the document's friendly name and its creation date formatted as
                // year-month-day.
                StatusBarMediator.SetText($"{Captions.WarehouseMovementReport}: {_analysisDocument.FriendlyName} [{_analysisDocument.CreateDate:yyyy-MM-dd}]");
            }
        }

        private WarehouseMovementDto GetSelectedItem()
        {
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return null;
            }

            // Only the first selected row counts when several rows are selected.
            return (WarehouseMovementDto)gridView.GetRow(selectedRows[0]);
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            // Only data rows of the main view are styled; negative handles belong to group or
            // special rows.
            if (view != gridView || e.RowHandle < 0)
            {
                return;
            }

            // The row handle is mapped to a data source index because sorting and filtering make
            // handles differ from list positions; if the source is not that list, dto is null and
            // the row keeps its default look.
            var dto = (bindingSource.DataSource as IList<UnitCreationHistoryAnalysisDto>)?[view.GetDataSourceRowIndex(e.RowHandle)];
            if (dto?.Selected == true)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0XFF, 0XC0);
                e.HighPriority = true;
            }
        }

        private Dictionary<string, string> _documentLogisticUnit = new Dictionary<string, string>();

        private void gridViewSubDelivery_DoubleClick(object sender, System.EventArgs e)
        {
            // Reads the logistic-unit cell of the focused row in the delivery sub-level that was
            // double-clicked.
            string value = ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, colLogisticUnit)?.ToString();
            SetFocusLogistic(value);
        }

        private void gridViewSubShipping_DoubleClick(object sender, System.EventArgs e)
        {
            string value = ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, colLogisticUnit1)?.ToString();
            SetFocusLogistic(value);
        }

        private async void SetFocusLogistic(string logistic)
        {
            // Rows without a logistic unit are ignored.
            if (string.IsNullOrEmpty(logistic)) return;

            // Awaiting here lets the calling click handler return before focus moves to the main
            // view.
            await System.Threading.Tasks.Task.Delay(10); // neccesary

            GridView gv = ((GridView)gridControl.MainView);
            // Searches from row 0 for the first row whose Reference equals the value; if no row
            // matches, the handle is negative.
            var handle = gv.LocateByValue(0, colReference, logistic);
            // Open details are collapsed so that the main view itself takes focus.
            gv.CollapseAllDetails();
            gridControl.FocusedView = gv;
            gridView.FocusedRowHandle = handle;
        }




        private void gridViewSub_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Sub-level rows report no relations, so they show no expand button.
            e.RelationCount = 0;
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The link text is the logistic-unit value of the clicked cell; both sub-level link
            // columns share this editor.
            string logisticNumber = (string)e.EditValue;
            SetFocusLogistic(logisticNumber);
        }
    }
}
