/*
 * Shows a read-only grid of warehouse movement rows for one analysis document the user picks. On
 * first opening with no document, the chooser dialog runs and its result is stored in
 * _analysisDocument. LoadDataAsync then fetches rows for that document through IAnalysisClient
 * into the designer's binding source, or clears the source when no document is chosen. Each load
 * ends by rewriting the status bar text to match the current choice.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Threading.Tasks;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.License;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.Views.Analysis
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [MainView(RightEnum.WarehouseMovementReport, "ArrowRightGreen16", 100, "WarehouseMovementReport")]
    [MainViewGroup(Group.Analysis, Group.None)]
    [RequiredLicence(LicenceType.All, nameof(LicenceDto.AnalysisWarehouseMovements))]
    public partial class WarehouseMovementAnalysisView : BaseView
    {
        /// <summary>
        /// Null until a document is chosen, and set back to null whenever the chooser dialog is
        /// cancelled; both loading and the status bar text branch on it.
        /// </summary>
        private AnalysisDocumentDto _analysisDocument;

        private WarehouseMovementDto Current => GetSelectedItem();

        public WarehouseMovementAnalysisView()
        {
            InitializeComponent();
            // Registers the designer's grid view with the base view as its default grid.
            DefaultGridView = gridView;
        }

        protected override async Task OnOpeningAsync()
        {
            if (_analysisDocument == null)
            {
                await ChooseAnalysisCommand();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "ChooseAnalysis", "Analysis48", System.Windows.Forms.Shortcut.None)]
        private async Task ChooseAnalysisCommand()
        {
            using (var view = new ChooseAnalysisDialogView()
            {
                Result = _analysisDocument,
                DocumentType = AnalysisDocumentTypeEnum.WarehouseMovement
            })
            {
                view.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // Any result other than OK clears the previous choice, so cancelling empties the
                // grid rather than keeping the old rows.
                _analysisDocument = view.ShowDialog() == System.Windows.Forms.DialogResult.OK ? view.Result : null;
            }

            // Runs even after a cancel, which is what clears the grid and resets the status bar.
            await LoadDataAsync();
        }

        protected override async Task LoadDataAsync()
        {
            if (_analysisDocument != null)
            {
                warehouseMovementDtoBindingSource.DataSource = await ClientProvider.Provide<IAnalysisClient>().GetWarehouseMovementAnalysis(_analysisDocument.Id);
            }
            else
            {
                warehouseMovementDtoBindingSource.DataSource = null;
            }

            SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
            {
                StatusBarMediator.SetText(Captions.WarehouseMovementReport);
                return;
            }

            // Appends the document's friendly name and its creation date, formatted yyyy-MM-dd in
            // square brackets, after the report caption.
            StatusBarMediator.SetText($"{Captions.WarehouseMovementReport}: {_analysisDocument.FriendlyName} [{_analysisDocument.CreateDate :yyyy-MM-dd}]");
        }

        private WarehouseMovementDto GetSelectedItem()
        {
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return null;
            }

            // When several rows are selected, only the first selected row handle is used.
            return (WarehouseMovementDto)gridView.GetRow(selectedRows[0]);
        }
    }
}
