/*
 * Shows pallet operations for one chosen analysis document as a pivot grid, with one row per
 * operation name and one integer column per date. When the view opens without a selected document,
 * it asks for one. Each choice reloads the data: a fresh DataTable is built from the analysis
 * client's results and bound to the grid. The grid's columns are then regenerated from that table
 * and given sum footers, and the status bar shows the document's name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Pallet;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Resources;
using Image16 = ZalmeMex.Views.Resources.Icons;
namespace ZalmeMex.Views.Analysis
{
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.ShowColumnChooser)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [MainView(RightEnum.View, "Clock16", 35, nameof(Captions.PalletOperations))]
    [MainViewGroup(Group.Analysis, Group.None)]
    [RequiredLicence(ZalmeMex.Common.License.LicenceType.Standard, "AnalysisPalletOperations")]
    public class PalletOperationsAnalysisView : BaseView
    {
        private DataTable _dataTable = new DataTable();
        private AnalysisDocumentDto _analysisDocument;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;

        public PalletOperationsAnalysisView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
        }

        protected override async Task OnOpeningAsync()
        {
            // Only prompts while nothing is selected, so reopening keeps the earlier choice
            // without asking again.
            if (_analysisDocument == null)
                await ChooseAnalysisCommand();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, nameof(Captions.ChooseAnalysis), nameof(Image16.Analysis48), Shortcut.None)]
        private async Task ChooseAnalysisCommand()
        {
            // The current document is handed in as Result; cancelling the dialog clears the
            // selection, so the load below shows an empty grid.
            using (var view = new ChooseAnalysisDialogView {Result = _analysisDocument, DocumentType = AnalysisDocumentTypeEnum.Pallet, StartPosition = FormStartPosition.CenterScreen})
                _analysisDocument = view.ShowDialog() == DialogResult.OK ? view.Result : null;

            await LoadDataAsync();
        }

        protected override async Task LoadDataAsync()
        {
            // Replacing the table instead of clearing its rows drops the previous document's date
            // columns, which would otherwise stay in the grid.
            ClearDataTable();
            if (_analysisDocument != null)
            {
                var content = new List<PalletOperationDto>(await ClientProvider.Provide<IAnalysisClient>().GetPalletOperationsAnalysis(_analysisDocument.Id));
                AddDataToTable(content);
            }

            // Binding and column population also run with no document, which leaves an empty table
            // with no columns.
            gridControl.DataSource = _dataTable;
            gridView.PopulateColumns(_dataTable);
            ConfigureColumns();
            SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
                StatusBarMediator.SetText(Captions.PalletOperations);
            else
                StatusBarMediator.SetText($"{Captions.PalletOperations}: {_analysisDocument.FriendlyName}");
        }

        private void ClearDataTable()
        {
            _dataTable = new DataTable();
        }

        private void AddDataToTable(List<PalletOperationDto> data)
        {
            var nameColumn = _dataTable.Columns.Add(Captions.Name, typeof(string));
            
            // Collects every distinct date across all operations and sorts it ascending. For
            // example, one operation with day 2 and day 1 and another with day 1 and day 3 give
            // columns for days 1, 2 and 3.
            var dates = data
                .Select(x => x.ValuePerDay
                    .Select(y => y.Date))
                .SelectMany(x => x)
                .GroupBy(x => x)
                .Select(x => x.Key)
                .OrderBy(x => x)
                .ToList();
            
            var dateColumns = new Dictionary<System.DateTime, DataColumn>();
            {
                foreach (var date in dates)
                    dateColumns.Add(date, _dataTable.Columns.Add(date.ToString("d"), typeof(int)));
            }
            
            foreach (var dto in data)
            {
                var row = _dataTable.Rows.Add();
                row[nameColumn] = dto.Name;

                foreach (var valuePerDay in dto.ValuePerDay)
                {
                    // The lookup always finds a column because the dates were taken from this same
                    // data; a repeated date within one operation keeps its last value.
                    row[dateColumns[valuePerDay.Date]] = valuePerDay.Value;
                }
            }
        }

        private void ConfigureColumns()
        {
            foreach (GridColumn column in gridView.Columns)
            {
                // Every column other than the name column is a date column, so it gets a sum
                // footer formatted with group separators and no decimals.
                if (column.FieldName != Captions.Name)
                {
                    column.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n0}");
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                }
            }

            // The footer has to be visible for the sums set above to appear.
            gridView.OptionsView.ShowFooter = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PalletOperationsAnalysisView));
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new GridView();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // PalletOperationsAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Name = "PalletOperationsAnalysisView";
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
