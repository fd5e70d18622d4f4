/*
 * Shows a warehouse stock times analysis in a grid whose columns are partly fixed by the designer
 * and partly built from the data. The constructor saves the designer columns' settings into
 * _baseColumns. Each load rebuilds a DataTable from those columns, adds one decimal column per day
 * key found in the fetched rows, rebinds the grid, regenerates its columns and reapplies the saved
 * settings. Opening with no analysis chosen shows the chooser first, and the chooser command
 * reloads even when cancelled. The status bar text is set last.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Stock;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;


namespace ZalmeMex.Views.Analysis
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [MainView(RightEnum.WarehouseStockTimesAnalysis, "BookshelfBlue16", 100, nameof(Captions.WarehouseStockTimes))]
    [MainViewGroup(Group.Analysis, Group.None)]
    [RequiredLicence(LicenceType.None, "AnalysisWarehouseStockTimes")]
    public class WarehouseStockTimesAnalysisView : BaseView
    {
        /// <summary>
        /// The analysis picked in the dialog; while null, a load shows only the base columns with
        /// no rows and a plain status bar title.
        /// </summary>
        private AnalysisDocumentDto _analysisDocument;
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colMaterialReference;
        private GridColumn colMaterielName;

        /// <summary>
        /// Designer column settings keyed by caption; the caption also becomes the DataTable column
        /// name, and so the FieldName of regenerated grid columns.
        /// </summary>
        private readonly Dictionary<string, Column> _baseColumns = new Dictionary<string, Column>();
        private DataTable _dataTable = new DataTable();

        public WarehouseStockTimesAnalysisView()
        {
            InitializeComponent();

            DefaultGridView = gridView;

            foreach (GridColumn column in gridView.Columns)
            {
                // Must run before any load, because LoadDataAsync clears gridView.Columns and the
                // designer settings would be lost; two designer columns with the same caption make
                // Add throw.
                _baseColumns.Add(column.Caption, new Column(column));
            }
        }

        protected override async Task OnOpeningAsync()
        {
            // Only prompts when nothing has been chosen yet, so reopening keeps the current
            // analysis.
            if (_analysisDocument == null)
                await ChooseAnalysisCommand();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "ChooseAnalysis", "Analysis48", Shortcut.None)]
        private async Task ChooseAnalysisCommand()
        {
            using (var chooseAnalysis = new ChooseAnalysisDialogView())
            {
                chooseAnalysis.Result = _analysisDocument;
                chooseAnalysis.DocumentType = AnalysisDocumentTypeEnum.WarehouseStockTimes;
                chooseAnalysis.StartPosition = FormStartPosition.CenterScreen;

                // Cancelling drops the current choice instead of keeping it, so the reload below
                // shows an empty grid.
                _analysisDocument = chooseAnalysis.ShowDialog() == DialogResult.OK ? chooseAnalysis.Result : null;
            }
            await LoadDataAsync();
        }

        protected override async Task LoadDataAsync()
        {
            // A fresh table each time, so day columns from a previously loaded analysis do not
            // linger.
            ClearDataTable();
            if (_analysisDocument != null)
            {
                var data = await ClientProvider.Provide<IAnalysisClient>().GetWarehouseStockTimesAnalysis(_analysisDocument.Id);
                AddDataToTable(data);
            }

            gridControl.DataSource = _dataTable;
            gridControl.ResetBindings();

            // PopulateColumns creates one grid column per DataTable column with FieldName equal to
            // its name, which is the caption; ConfigureColumns relies on this to find saved
            // settings by FieldName.
            gridView.Columns.Clear();
            gridView.PopulateColumns(_dataTable);
            ConfigureColumns();

            // SetStatusBarTitle is async void and not awaited, so the dated title may appear after
            // this method has returned.
            SetStatusBarTitle();
        }

        private async void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
            {
                StatusBarMediator.SetText(Resources.Captions.WarehouseStockTimes);
            }
            else
            {
                var analysisProperties = await ClientProvider.Provide<IAnalysisClient>().GetWarehouseStockTimesAnalysisParameters(_analysisDocument.Id);
                StatusBarMediator.SetText($"{Resources.Captions.WarehouseStockTimes}: {_analysisDocument.FriendlyName} [{analysisProperties.DateFrom:yyyy-MM-dd HH:mm}]-[{analysisProperties.DateTo:yyyy-MM-dd HH:mm}]");
            }
        }

        private void ClearDataTable()
        {
            _dataTable = new DataTable();

            foreach (var baseColumn in _baseColumns)
            {
                var dataColumn = _dataTable.Columns.Add(baseColumn.Value.Caption);
                // Display types other than these leave the column as string; for example, a
                // Numeric column then sorts and sums 9 and 10 as numbers rather than text.
                switch (baseColumn.Value.DisplayType)
                {
                    case FormatType.Numeric:
                        dataColumn.DataType = typeof(decimal);
                        break;
                    case FormatType.DateTime:
                        dataColumn.DataType = typeof(DateTime);
                        break;
                }
            }
        }

        private void AddDataToTable(ICollection<WarehouseStockTimesAnalysisDto> data)
        {
            if (data == null || data.Count == 0)
                return;

            // Day columns come from the StackInDate keys of all rows, in order of first
            // appearance; keys missing from a row leave that cell DBNull.
            foreach (var day in data.SelectMany(x => x.StackInDate.Select(y => y.Key)).Distinct().ToList())
            {
                // A day key equal to a base caption would make Add throw a duplicate-name
                // exception.
                _dataTable.Columns.Add(day, typeof(decimal));
            }

            foreach (var stockTimesAnalysisDto in data)
            {
                var row = _dataTable.Rows.Add();
                foreach (var baseColumn in _baseColumns)
                {
                    // Reads the DTO property named by the designer FieldName, such as "Reference",
                    // and stores it under the caption key; a null value becomes DBNull.
                    row[baseColumn.Key] = stockTimesAnalysisDto.GetType().GetProperty(baseColumn.Value.FieldName).GetValue(stockTimesAnalysisDto, null) ?? DBNull.Value;
                }

                foreach (var keyValue in stockTimesAnalysisDto.StackInDate)
                {
                    row[keyValue.Key] = keyValue.Value;
                }
            }
        }

        private void ConfigureColumns()
        {
            foreach (GridColumn column in gridView.Columns)
            {
                // Day columns are not in _baseColumns and fall to the else branch.
                if (_baseColumns.ContainsKey(column.FieldName))
                {
                    var baseColumn = _baseColumns[column.FieldName];
                    column.Visible = baseColumn.Visible;
                    column.VisibleIndex = baseColumn.VisibleIndex;
                    column.SummaryItem.SetSummary(baseColumn.SummaryType, baseColumn.SummaryFormat);
                    column.DisplayFormat.FormatType = baseColumn.DisplayType;
                    column.DisplayFormat.FormatString = baseColumn.DisplayString;
                }
                else
                {
                    // Day columns always get a footer sum; cells of 1.5 and 2.25 show a total of
                    // 3.75.
                    column.SummaryItem.SetSummary(SummaryItemType.Sum, "{0:n2}");
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "n2";
                }
                column.MinWidth = 50;
            }

            // Turned on again because the columns were regenerated, so the summaries set above are
            // displayed.
            gridView.OptionsView.ShowFooter = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and this
            // branch does nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: captions, layout and group summaries are read from the resource file,
        /// while FieldName on the two columns names the DTO properties that AddDataToTable reads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WarehouseStockTimesAnalysisView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterielName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterielName});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterielName
            // 
            resources.ApplyResources(this.colMaterielName, "colMaterielName");
            this.colMaterielName.FieldName = "Name";
            this.colMaterielName.MinWidth = 17;
            this.colMaterielName.Name = "colMaterielName";
            // 
            // WarehouseStockTimesAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "WarehouseStockTimesAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Immutable snapshot of one designer column's caption, field, visibility, position,
        /// summary and display format, taken so they survive the column being cleared and
        /// recreated.
        /// </summary>
        private readonly struct Column
        {
            public readonly string Caption;
            public readonly string FieldName;
            public readonly bool Visible;
            public readonly SummaryItemType SummaryType;
            public readonly string SummaryFormat;
            public readonly FormatType DisplayType;
            public readonly string DisplayString;
            public readonly int VisibleIndex;

            public Column(GridColumn column)
            {
                Caption = column.Caption;
                Visible = column.Visible;
                SummaryType = column.SummaryItem.SummaryType;
                SummaryFormat = column.SummaryItem.DisplayFormat;
                VisibleIndex = column.VisibleIndex;
                FieldName = column.FieldName;
                DisplayString = column.DisplayFormat.FormatString;
                DisplayType = column.DisplayFormat.FormatType;
            }
        }
    }
}
