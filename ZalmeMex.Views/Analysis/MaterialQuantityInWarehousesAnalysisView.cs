/*
 * Shows a chosen material-quantity analysis as a grid of fixed material columns from the designer
 * plus one decimal column per warehouse key returned by the analysis service. The constructor
 * snapshots the designer columns into _baseColumns. Each load builds a fresh DataTable from that
 * snapshot, adds warehouse columns and rows from the DTOs, binds it, and regenerates the grid
 * columns. It then restores the snapshot settings by field name. Opening with no document runs the
 * picker, and the picker always ends in a reload, so cancelling gives an empty grid with the plain
 * title.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Resources;
using Image16 = ZalmeMex.Views.Resources.Icons;

namespace ZalmeMex.Views.Analysis
{
    /// <summary>
    /// Registers the screen in the operations ribbon's analysis group with export and column
    /// chooser, behind the standard licence feature named here.
    /// </summary>
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.ShowColumnChooser)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [MainView(RightEnum.View, "WarehouseSmall", 35, nameof(Captions.MaterialQuantityInWarehouses))]
    [MainViewGroup(Group.Analysis, Group.None)]
    [RequiredLicence(ZalmeMex.Common.License.LicenceType.Standard, "AnalysisQuantityInWarehouses")]
    public class MaterialQuantityInWarehousesAnalysisView : BaseView
    {
        #region ctor

        /// <summary>
        /// Designer columns are snapshotted here, keyed by caption, before any reload clears
        /// gridView.Columns. Their settings are re-applied after each rebuild.
        /// </summary>
        public MaterialQuantityInWarehousesAnalysisView()
        {
            // InitializeComponent must run before the snapshot loop, because the designer columns
            // exist only after it.
            InitializeComponent();
            DefaultGridView = gridView;

            foreach (GridColumn column in gridView.Columns)
            {
                // Captions come from resources. Two columns with the same caption would make
                // Dictionary.Add throw.
                _baseColumns.Add(column.Caption, new Column(column));
            }
        }

        #endregion

        #region events overrides

        /// <summary>
        /// The picker appears only while no analysis is chosen. A document that is already set is
        /// reused without asking.
        /// </summary>
        protected override async Task OnOpeningAsync()
        {

            if (_analysisDocument == null)
                await ChooseAnalysisCommand();
        }
        #endregion

        #region commands

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, nameof(Captions.ChooseAnalysis), nameof(Image16.Analysis48), Shortcut.None)]
        private async Task ChooseAnalysisCommand()
        {
            // The current document is preselected, and DocumentType limits the dialog to
            // material-quantity analyses. Result is read before the using block disposes the
            // dialog, and a cancel clears the document.
            using (var view = new ChooseAnalysisDialogView { Result = _analysisDocument, DocumentType = AnalysisDocumentTypeEnum.MaterialQuantityInWarehouse, StartPosition = FormStartPosition.CenterScreen })
                _analysisDocument = view.ShowDialog() == DialogResult.OK ? view.Result : null;

            // The reload runs after OK and after cancel alike, so the grid always matches
            // _analysisDocument.
            await LoadDataAsync();
        }
        #endregion

        #region functions

        protected override async Task LoadDataAsync()
        {
            // The table is replaced before the null check, so even with no document the grid gets
            // the base columns.
            ClearDataTable();
            if (_analysisDocument != null)
            {
                // The empty list is overwritten at once by the service result.
                ICollection<MaterialQuantityInWarehouseDto> content = new List<MaterialQuantityInWarehouseDto>();
                // If the service call throws, the exception leaves this method before rebinding,
                // and the grid keeps its previous binding.
                content = await ClientProvider.Provide<IAnalysisClient>().GetMaterialQuantityInWarehousesAnalysis(_analysisDocument.Id);
                AddDataToTable(content);
            }           

            // Binding happens with or without a document. Without one the grid shows the base
            // columns and no rows.
            gridControl.DataSource = _dataTable;
            // Columns are cleared and repopulated because the warehouse columns differ per
            // analysis. PopulateColumns reads them from the data source just assigned.
            gridControl.ResetBindings();
            gridView.Columns.Clear();
            gridView.PopulateColumns();
            // ConfigureColumns must follow PopulateColumns, since it edits the columns just
            // generated.
            ConfigureColumns();
            SetStatusBarTitle();
        }

        /// <summary>
        /// For a document with FriendlyName "May stock", the text becomes the caption, a colon and
        /// "May stock".
        /// </summary>
        private void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
                StatusBarMediator.SetText(Captions.MaterialQuantityInWarehouses);
            else
                StatusBarMediator.SetText($"{Captions.MaterialQuantityInWarehouses}: {_analysisDocument.FriendlyName}");
        }

        private void ClearDataTable()
        {
            // A new table rather than Clear() drops the previous analysis's warehouse columns
            // together with its rows.
            _dataTable = new DataTable();
            // Base columns are recreated with their caption as column name, so ConfigureColumns
            // matches them by FieldName against the caption keys. Numeric columns become decimal
            // and dates become DateTime. Any other format type stays string.
            foreach (var column in _baseColumns)
            {
                // Setting DataType after Add is allowed only because the new table has no rows
                // yet.
                var dataColumn = _dataTable.Columns.Add(column.Value.Caption);
                switch (column.Value.DisplayType)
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

        /// <summary>
        /// Expects ClearDataTable to have run. For example, if the first DTO has keys "W1" and
        /// "W2", two decimal columns W1 and W2 are added. A later DTO with "W3" throws.
        /// </summary>
        private void AddDataToTable(ICollection<MaterialQuantityInWarehouseDto> data)
        {
            // Warehouse column names are taken from the first DTO only. An empty result adds none.
            var quantityTimeColumnNames = (data.FirstOrDefault()?.Values ?? Enumerable.Empty<KeyValuePair<string, decimal>>())
                .Select(x => x.Key)
                .ToList();
            foreach (var columnName in quantityTimeColumnNames)
            {
                // A quantity key that matches a base caption or another key throws
                // DuplicateNameException.
                _dataTable.Columns.Add(columnName, typeof(decimal));
            }

            // Rows.Add() with no values creates a row whose cells all start as DBNull, so a
            // warehouse the DTO lacks stays empty and is skipped by the sum.
            foreach (var dto in data)
            {
                var row = _dataTable.Rows.Add();
                // field.Key is the caption, which is the DataTable column name.
                // field.Value.FieldName is the DTO property. A FieldName with no public property
                // makes GetProperty return null and the call throw.
                foreach (var field in _baseColumns)
                {
                    // A base column is filled by reflecting the DTO property named in the designer
                    // FieldName. A null value is stored as DBNull because DataRow does not accept
                    // null.
                    row[field.Key] = dto.GetType().GetProperty(field.Value.FieldName).GetValue(dto, null) ?? DBNull.Value;
                }
                foreach (var quantity in dto.Values)
                {
                    // The key must be one of the columns taken from the first DTO. A key only a
                    // later DTO has is not a column, and the row indexer throws.
                    row[quantity.Key] = quantity.Value;
                }
            }
        }

        /// <summary>
        /// Sets column visibility/position/formatting for non-material columns passed in constructor
        /// </summary>
        private void ConfigureColumns()
        {
            // Matching is by FieldName, which PopulateColumns sets to the DataTable column name,
            // which is the snapshot caption.
            foreach (GridColumn column in gridView.Columns)
            {
                if (_baseColumns.ContainsKey(column.FieldName))
                {
                    var baseColumn = _baseColumns[column.FieldName];

                    // The designer's visibility, order, summary and format are restored.
                    // PopulateColumns would otherwise show every column with defaults.
                    column.Visible = baseColumn.Visible;
                    // A designer column that was hidden has VisibleIndex -1 in the snapshot and
                    // stays hidden.
                    column.VisibleIndex = baseColumn.VisibleIndex;
                    // The designer's summary type and format, for example a sum on Quantity, are
                    // restored because PopulateColumns creates columns without summaries.
                    column.SummaryItem.SetSummary(baseColumn.SummaryType, baseColumn.SummaryFormat);
                    column.DisplayFormat.FormatType = baseColumn.DisplayType;
                    column.DisplayFormat.FormatString = baseColumn.DisplayString;
                }
                else
                {
                    // Columns not in the snapshot are warehouse quantities, shown and totalled
                    // with two decimals.
                    column.SummaryItem.SetSummary(SummaryItemType.Sum, "{0:n2}");
                    // With "n2", a value of 1234.5 appears as 1,234.50 under an English culture.
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "n2";
                }
            }

            // The footer must be on for the column summaries set above to be displayed.
            gridView.OptionsView.ShowFooter = true;
        }
        #endregion

        #region designer

        /// <summary>
        /// Releases the designer container, when present, before the base control's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Captions, and colQuantity's summary type and format, come from the
        /// resource file, so the constructor's snapshot keys depend on those resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialQuantityInWarehousesAnalysisView));
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new GridView();
            colReference = new GridColumn();
            colName = new GridColumn();
            colExternalReference = new GridColumn();
            colEan = new GridColumn();
            colQuantity = new GridColumn();
            colExternalQuantity = new GridColumn();
            colLastSynchronized = new GridColumn();
            colQuantityWhileSynchronized = new GridColumn();
            colOwnerReference = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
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
            gridView.Columns.AddRange(new GridColumn[] {
                colReference,
                colName,
                colExternalReference,
                colEan,
                colQuantity,
                colExternalQuantity,
                colLastSynchronized,
                colQuantityWhileSynchronized,
                colOwnerReference});
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(colExternalReference, "colExternalReference");
            colExternalReference.FieldName = "ExternalReference";
            colExternalReference.Name = "colExternalReference";
            // 
            // colEan
            // 
            resources.ApplyResources(colEan, "colEan");
            colEan.FieldName = "Ean";
            colEan.Name = "colEan";
            // 
            // colQuantity
            // 
            colQuantity.DisplayFormat.FormatString = "n2";
            colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem((SummaryItemType)resources.GetObject("colQuantity.Summary"), resources.GetString("colQuantity.Summary1"), resources.GetString("colQuantity.Summary2"))});
            resources.ApplyResources(colQuantity, "colQuantity");
            // 
            // colExternalQuantity
            // 
            resources.ApplyResources(colExternalQuantity, "colExternalQuantity");
            colExternalQuantity.DisplayFormat.FormatString = "n2";
            colExternalQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colExternalQuantity.FieldName = "ExternalQuantity";
            colExternalQuantity.Name = "colExternalQuantity";
            colExternalQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem((SummaryItemType)resources.GetObject("colExternalQuantity.Summary"), resources.GetString("colExternalQuantity.Summary1"), resources.GetString("colExternalQuantity.Summary2"))});
            // 
            // colLastSynchronized
            // 
            resources.ApplyResources(colLastSynchronized, "colLastSynchronized");
            colLastSynchronized.FieldName = "LastSynchronized";
            colLastSynchronized.Name = "colLastSynchronized";
            // 
            // colQuantityWhileSynchronized
            // 
            resources.ApplyResources(colQuantityWhileSynchronized, "colQuantityWhileSynchronized");
            colQuantityWhileSynchronized.DisplayFormat.FormatString = "n2";
            colQuantityWhileSynchronized.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantityWhileSynchronized.FieldName = "QuantityWhileSynchronized";
            colQuantityWhileSynchronized.Name = "colQuantityWhileSynchronized";
            // 
            // colOwnerReference
            // 
            resources.ApplyResources(colOwnerReference, "colOwnerReference");
            colOwnerReference.FieldName = "OwnerReference";
            colOwnerReference.Name = "colOwnerReference";
            // 
            // MaterialQuantityInWarehousesAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Name = "MaterialQuantityInWarehousesAnalysisView";
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
        #endregion

        #region private data

        /// <summary>
        /// Filled once in the constructor and read on every load. Keys are captions, and values are
        /// the designer settings.
        /// </summary>
        private readonly Dictionary<string, Column> _baseColumns = new Dictionary<string, Column>();

        /// <summary>
        /// Replaced on each load and bound as the grid's data source.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// Null means no analysis is chosen. It is set only by the picker command.
        /// </summary>
        private AnalysisDocumentDto _analysisDocument;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private GridColumn colReference;
        private GridColumn colName;
        private GridColumn colExternalReference;
        private GridColumn colEan;
        private GridColumn colQuantity;
        private GridColumn colExternalQuantity;
        private GridColumn colLastSynchronized;
        private GridColumn colQuantityWhileSynchronized;
        private GridColumn colOwnerReference;

        /// <summary>
        /// Immutable copy of a designer column's display settings, taken before the grid's columns
        /// are discarded.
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
            /// <summary>
            /// Position at construction time. The value is taken after InitializeComponent, so it
            /// reflects the designer order.
            /// </summary>
            public readonly int VisibleIndex;

            /// <summary>
            /// Reads the column's single SummaryItem and DisplayFormat. Every field is a string,
            /// bool, enum or int, so later clearing the grid's columns leaves this copy unchanged.
            /// </summary>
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
        #endregion
    }
}
