// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): the grid view, drawn
// through the grid control's DataGridView (virtual mode: cells are read from the view).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private DataGridView _grid;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private readonly HashSet<int> _selected = new HashSet<int>();
        private readonly HashSet<int> _expanded = new HashSet<int>();
        private readonly Dictionary<GridColumn, string> _columnErrors = new Dictionary<GridColumn, string>();
        private bool _syncing;
        private Label _footer;

        public GridView()
        {
            OptionsView.Changed += (s, e) => UpdateGridOptions();
            OptionsSelection.Changed += (s, e) => UpdateGridOptions();
        }

        public GridView(GridControl gridControl)
            : this()
        {
            GridControl = gridControl;
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances PaintAppearance => Appearance;
        /// <summary>
        /// This view draws no group rows, so items added to GroupSummary are kept but never
        /// calculated or shown. DevExpress shows them in group rows.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        /// <summary>
        /// This stub only stores RowHeight and the sizes and indents that follow, down to
        /// ViewCaptionHeight, and FocusRectStyle. Its DataGridView drawing does not apply them,
        /// whereas in DevExpress they change the drawn layout.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; } = -1;
        public Rectangle CustomizationFormBounds { get; set; }
        public int DetailHeight { get; set; } = 350;
        public int FixedLineWidth { get; set; } = 2;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FooterPanelHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int ViewCaptionHeight { get; set; } = -1;

        public int IndicatorWidth
        {
            get => _grid?.RowHeadersWidth ?? -1;
            // The setter ignores zero or less, including the -1 that DevExpress uses for an
            // automatic width. It also ignores any value set before a DataGridView is attached,
            // and the getter gives -1 until then. DevExpress keeps the value in both cases.
            set
            {
                if (_grid != null && value > 0)
                    _grid.RowHeadersWidth = Math.Max(4, value);
            }
        }

        /// <summary>Set by a disabled-cell behaviour: tells which cells are shown read-only and grey.</summary>
        internal Func<int, GridColumn, bool> CellDisabled { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event EventHandler RowCountChanged;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;

        public int FocusedRowHandle
        {
            get => _focusedRowHandle;
            set => SetFocusedRow(value, true);
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var index = _grid?.CurrentCell?.ColumnIndex ?? -1;
                return index >= 0 && index < _grid.Columns.Count ? _grid.Columns[index].Tag as GridColumn : null;
            }
            set
            {
                var gridColumn = _grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (gridColumn != null && IsValidRowHandle(_focusedRowHandle))
                    _grid.CurrentCell = _grid[gridColumn.Index, _focusedRowHandle];
            }
        }

        public object GetFocusedRow()
        {
            return GetRow(_focusedRowHandle);
        }

        public string GetFocusedDisplayText()
        {
            return GetRowCellDisplayText(_focusedRowHandle, FocusedColumn ?? VisibleColumns.FirstOrDefault());
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
                return IsValidRowHandle(_focusedRowHandle) ? new[] { _focusedRowHandle } : new int[0];
            return _selected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            return GetSelectedRows().Contains(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle))
                return;
            if (!OptionsSelection.MultiSelect)
            {
                FocusedRowHandle = rowHandle;
                return;
            }
            _selected.Add(rowHandle);
            SyncSelectionToGrid();
        }

        public void ClearSelection()
        {
            _selected.Clear();
            SyncSelectionToGrid();
        }

        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            // The invalidate flag is dropped.
            MakeRowVisible(rowHandle);
        }

        public void MakeRowVisible(int rowHandle)
        {
            if (_grid != null && IsValidRowHandle(rowHandle) && rowHandle < _grid.RowCount)
            {
                try
                {
                    // This scrolls the row to the top of the grid even when it is already in view,
                    // whereas DevExpress scrolls only as far as needed. An
                    // InvalidOperationException from the DataGridView is swallowed.
                    _grid.FirstDisplayedScrollingRowIndex = rowHandle;
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>The first row from startRowHandle on whose cell equals the value, or InvalidRowHandle.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (var handle = Math.Max(0, startRowHandle); handle < DataRowCount; handle++)
            {
                if (Equals(GetRowCellValue(handle, column), value))
                    return handle;
            }
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (var handle = 0; handle < DataRowCount; handle++)
            {
                if (Equals(GetRowCellValue(handle, fieldName), value))
                    return handle;
            }
            return GridControl.InvalidRowHandle;
        }

        public void DeleteRow(int rowHandle)
        {
            var list = GetList();
            var index = GetDataSourceRowIndex(rowHandle);
            if (list == null || index < 0 || list.IsReadOnly || list.IsFixedSize)
                return;
            list.RemoveAt(index);
            RefreshData();
        }

        public void Focus()
        {
            _grid?.Focus();
        }

        public void ShowEditor()
        {
            if (_grid?.CurrentCell != null)
                _grid.BeginEdit(true);
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null)
                return;
            if (string.IsNullOrEmpty(errorText))
                _columnErrors.Remove(column);
            else
                _columnErrors[column] = errorText;
            _grid?.Invalidate();
        }

        public void ShowCustomization()
        {
            // In place of DevExpress's Customization Form, where hidden columns are dragged back,
            // this stub shows a menu at the grid's top-left corner. The menu has one check item
            // for each column that allows show/hide, and toggling an item sets that column's
            // Visible. CustomizationFormBounds is not used.
            if (_grid == null)
                return;
            var menu = new ContextMenuStrip();
            foreach (var column in Columns.Where(c => c.OptionsColumn.AllowShowHide))
            {
                var col = column;
                var item = new ToolStripMenuItem(col.GetCaption()) { Checked = col.Visible, CheckOnClick = true };
                item.CheckedChanged += (s, e) => col.Visible = item.Checked;
                menu.Items.Add(item);
            }
            menu.Show(_grid, new Point(0, 0));
        }

        public void ShowLoadingPanel()
        {
            // This only sets a wait cursor on the grid control, whereas DevExpress draws a loading
            // panel over the view.
            if (GridControl != null)
                GridControl.Cursor = Cursors.WaitCursor;
        }

        public void HideLoadingPanel()
        {
            if (GridControl != null)
                GridControl.Cursor = Cursors.Default;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, RowHandle = GridControl.InvalidRowHandle };
            if (_grid == null)
                return info;
            var hit = _grid.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0)
            {
                info.RowHandle = hit.RowIndex;
                info.InRow = true;
                info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            }
            if (hit.ColumnIndex >= 0)
                info.Column = _grid.Columns[hit.ColumnIndex].Tag as GridColumn;
            info.InColumnPanel = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public object GetViewInfo()
        {
            return new GridViewInfo(this);
        }

        internal void Invalidate()
        {
            _grid?.Invalidate();
        }

        // Master-detail: the relation events are asked; detail rows are not drawn by the stand-in.

        public int GetRelationCount(int rowHandle)
        {
            var args = new MasterRowGetRelationCountEventArgs(rowHandle);
            MasterRowGetRelationCount?.Invoke(this, args);
            return args.RelationCount;
        }

        public string GetRelationName(int rowHandle, int relationIndex)
        {
            var args = new MasterRowGetRelationNameEventArgs(rowHandle, relationIndex);
            MasterRowGetRelationName?.Invoke(this, args);
            return args.RelationName;
        }

        public bool CanExpandMasterRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || GetRelationCount(rowHandle) == 0)
                return false;
            var args = new MasterRowEmptyEventArgs(rowHandle, 0);
            MasterRowEmpty?.Invoke(this, args);
            return !args.IsEmpty || OptionsDetail.AllowExpandEmptyDetails;
        }

        public bool GetMasterRowExpanded(int rowHandle)
        {
            return _expanded.Contains(rowHandle);
        }

        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            if (expanded)
                ExpandMasterRow(rowHandle);
            else
                CollapseMasterRow(rowHandle);
        }

        public void ExpandMasterRow(int rowHandle)
        {
            ExpandMasterRow(rowHandle, 0);
        }

        public void ExpandMasterRow(int rowHandle, int relationIndex)
        {
            if (CanExpandMasterRow(rowHandle))
                _expanded.Add(rowHandle);
        }

        public void CollapseMasterRow(int rowHandle)
        {
            _expanded.Remove(rowHandle);
        }

        public void CollapseMasterRow(int rowHandle, int relationIndex)
        {
            _expanded.Remove(rowHandle);
        }

        public void CollapseAllDetails()
        {
            _expanded.Clear();
        }

        /// <summary>The detail view of an expanded row: the level's view over the row's child list.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            if (!_expanded.Contains(rowHandle))
                return null;
            var viewArgs = new MasterRowGetLevelDefaultViewEventArgs(rowHandle, relationIndex);
            MasterRowGetLevelDefaultView?.Invoke(this, viewArgs);
            var listArgs = new MasterRowGetChildListEventArgs(rowHandle, relationIndex);
            MasterRowGetChildList?.Invoke(this, listArgs);
            var detail = viewArgs.DefaultView as GridView;
            if (detail == null || listArgs.ChildList == null)
                return null;
            detail.ParentView = this;
            detail.SourceRowHandle = rowHandle;
            detail.SetList(listArgs.ChildList);
            return detail;
        }

        public override void RefreshRow(int rowHandle)
        {
            if (_grid != null && rowHandle >= 0 && rowHandle < _grid.RowCount)
                _grid.InvalidateRow(rowHandle);
            UpdateFooter();
        }

        public void UpdateSummary()
        {
            UpdateFooter();
        }

        public void UpdateTotalSummary()
        {
            UpdateFooter();
        }

        // Export: the visible columns and rows as shown (display texts).

        public void ExportToCsv(string filePath)
        {
            GridExporter.WriteDelimited(filePath, GetExportTable(), ";");
        }

        public void ExportToText(string filePath)
        {
            GridExporter.WriteDelimited(filePath, GetExportTable(), "\t");
        }

        public void ExportToHtml(string filePath)
        {
            GridExporter.WriteHtml(filePath, GetExportTable(), ViewCaption);
        }

        public void ExportToXls(string filePath)
        {
            // This writes the same HTML as ExportToHtml under the given file name, not a binary
            // XLS workbook as DevExpress does. The overloads that take XLS or XLSX options drop
            // those options.
            GridExporter.WriteHtml(filePath, GetExportTable(), ViewCaption);
        }

        public void ExportToXls(string filePath, XlsExportOptionsEx options)
        {
            ExportToXls(filePath);
        }

        public void ExportToXlsx(string filePath)
        {
            GridExporter.WriteXlsx(filePath, GetExportTable());
        }

        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            ExportToXlsx(filePath);
        }

        public void ExportToPdf(string filePath)
        {
            GridExporter.WritePdf(filePath, GetExportTable());
        }

        public void ExportToRtf(string filePath)
        {
            GridExporter.WriteRtf(filePath, GetExportTable());
        }

        private List<string[]> GetExportTable()
        {
            var columns = VisibleColumns;
            var table = new List<string[]> { columns.Select(c => c.GetCaption()).ToArray() };
            for (var handle = 0; handle < DataRowCount; handle++)
            {
                var h = handle;
                table.Add(columns.Select(c =>
                {
                    var value = GetRowCellValue(h, c);
                    return value is bool flag ? (flag ? "1" : "0") : GetRowCellDisplayText(h, c);
                }).ToArray());
            }
            return table;
        }

        // Layout: the columns' visibility, order, width and sort, one line per column.

        public override void SaveLayoutToStream(Stream stream)
        {
            // The stub writes plain text lines joined by "|", not the XML that DevExpress writes.
            // A layout saved by one therefore cannot be restored by the other, and group and
            // filter settings are not saved.
            var writer = new StreamWriter(stream);
            foreach (var column in Columns)
                writer.WriteLine(string.Join("|", column.Name ?? column.FieldName, column.FieldName, column.Visible ? column.VisibleIndex : -1,
                    column.Width, (int)column.SortOrder));
            writer.Flush();
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            BeginUpdate();
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var parts = line.Split('|');
                    if (parts.Length < 5)
                        continue;
                    var column = Columns.FirstOrDefault(c => (c.Name ?? c.FieldName) == parts[0]) ?? Columns.ColumnByFieldName(parts[1]);
                    if (column == null)
                        continue;
                    column.VisibleIndex = int.Parse(parts[2]);
                    column.Width = int.Parse(parts[3]);
                    column.SortOrder = (ColumnSortOrder)int.Parse(parts[4]);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        // Drawing through the DataGridView of the grid control.

        internal void OnDataSourceChanged()
        {
            if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0 && GridControl?.DataSource != null)
                PopulateColumns();
            RefreshData();
        }

        internal void Attach(DataGridView grid)
        {
            if (_grid == grid)
                return;
            _grid = grid;
            grid.CellValueNeeded += (s, e) => e.Value = GetGridCellValue(e.RowIndex, e.ColumnIndex);
            grid.CellValuePushed += (s, e) => PushGridCellValue(e.RowIndex, e.ColumnIndex, e.Value);
            grid.CellFormatting += OnCellFormatting;
            grid.CurrentCellChanged += (s, e) =>
            {
                if (!_syncing)
                    SetFocusedRow(grid.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle, false);
            };
            grid.SelectionChanged += (s, e) => OnGridSelectionChanged();
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellValidating += OnCellValidating;
            grid.RowValidating += OnRowValidating;
            grid.RowPostPaint += OnRowPostPaint;
            grid.Paint += OnGridPaint;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.HandleCreated += (s, e) => UpdateFooter();
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseClick += OnGridMouseClick;
            grid.CellContentClick += OnCellContentClick;
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.ColumnDisplayIndexChanged += (s, e) =>
            {
                if (!_syncing && e.Column.Tag is GridColumn column)
                    RaiseColumnPositionChanged(column);
            };
            grid.ColumnWidthChanged += (s, e) =>
            {
                if (!_syncing && e.Column.Tag is GridColumn column)
                    column.Width = e.Column.Width;
            };
            UpdateGridOptions();
            BuildGridColumns();
            RefreshData();
        }

        private void UpdateGridOptions()
        {
            if (_grid == null)
                return;
            _grid.MultiSelect = OptionsSelection.MultiSelect;
            _grid.RowHeadersVisible = OptionsView.ShowIndicator;
            UpdateFooter();
        }

        internal override void OnColumnsChanged()
        {
            BuildGridColumns();
        }

        private void BuildGridColumns()
        {
            if (_grid == null || IsUpdating)
                return;
            _syncing = true;
            try
            {
                _grid.Columns.Clear();
                foreach (var column in VisibleColumns)
                {
                    DataGridViewColumn gridColumn;
                    // Only check, hidden-text button and hyperlink repository items get a matching
                    // DataGridView column. Any other editor, such as a lookup or date edit, is
                    // edited as plain text, and PushGridCellValue maps lookup text back to its
                    // value.
                    if (column.ColumnEdit is RepositoryItemCheckEdit)
                        gridColumn = new DataGridViewCheckBoxColumn();
                    else if (column.ColumnEdit is RepositoryItemButtonEdit buttons &&
                             buttons.TextEditStyle == TextEditStyles.HideTextEditor)
                        gridColumn = new DataGridViewButtonColumn { UseColumnTextForButtonValue = false };
                    else if (column.ColumnEdit is RepositoryItemHyperLinkEdit)
                        gridColumn = new DataGridViewLinkColumn();
                    else
                        gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.HeaderText = column.GetCaption();
                    gridColumn.Name = column.Name ?? column.FieldName;
                    gridColumn.Width = Math.Max(column.Width, Math.Max(column.MinWidth, 20));
                    gridColumn.Tag = column;
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    if (column.SortOrder != ColumnSortOrder.None)
                        gridColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending
                            ? SortOrder.Ascending
                            : SortOrder.Descending;
                    _grid.Columns.Add(gridColumn);
                }
                // With 12 or more visible columns, ColumnAutoWidth is ignored here and the columns
                // keep their own widths. DevExpress fits the columns to the view at any count.
                _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth && _grid.Columns.Count > 0 && _grid.Columns.Count < 12
                    ? DataGridViewAutoSizeColumnsMode.Fill
                    : DataGridViewAutoSizeColumnsMode.None;
            }
            finally
            {
                _syncing = false;
            }
            UpdateRowCount();
        }

        internal override void OnSortChanged()
        {
            BuildGridColumns();
            base.OnSortChanged();
        }

        public override void EndUpdate()
        {
            base.EndUpdate();
            if (!IsUpdating)
                BuildGridColumns();
        }

        protected override void OnRowsChanged()
        {
            var previousCount = _grid?.RowCount ?? -1;
            UpdateRowCount();
            _selected.RemoveWhere(h => !IsValidRowHandle(h));
            if (!IsValidRowHandle(_focusedRowHandle))
                SetFocusedRow(DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
            OnGridSelectionChanged();
            _grid?.Invalidate();
            UpdateFooter();
            if (previousCount != DataRowCount)
                RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateRowCount()
        {
            if (_grid == null || _grid.Columns.Count == 0 && DataRowCount > 0)
                return;
            _syncing = true;
            try
            {
                if (_grid.RowCount != DataRowCount)
                {
                    _grid.RowCount = 0;
                    _grid.RowCount = DataRowCount;
                }
                if (IsValidRowHandle(_focusedRowHandle) && _grid.Columns.Count > 0)
                    _grid.CurrentCell = _grid[0, _focusedRowHandle];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                _syncing = false;
            }
        }

        private void SetFocusedRow(int rowHandle, bool moveGrid)
        {
            if (!IsValidRowHandle(rowHandle))
                rowHandle = GridControl.InvalidRowHandle;
            var previous = _focusedRowHandle;
            if (previous == rowHandle)
                return;
            _focusedRowHandle = rowHandle;
            if (moveGrid && _grid != null && IsValidRowHandle(rowHandle) && _grid.Columns.Count > 0 && rowHandle < _grid.RowCount)
            {
                _syncing = true;
                try
                {
                    _grid.CurrentCell = _grid[Math.Max(0, _grid.CurrentCell?.ColumnIndex ?? 0), rowHandle];
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    _syncing = false;
                }
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
        }

        private void OnGridSelectionChanged()
        {
            if (_syncing || _grid == null || !OptionsSelection.MultiSelect)
                return;
            _selected.Clear();
            foreach (DataGridViewRow row in _grid.SelectedRows)
                _selected.Add(row.Index);
            foreach (DataGridViewCell cell in _grid.SelectedCells)
                _selected.Add(cell.RowIndex);
        }

        private void SyncSelectionToGrid()
        {
            if (_grid == null)
                return;
            _syncing = true;
            try
            {
                _grid.ClearSelection();
                foreach (var handle in _selected.Where(h => h < _grid.RowCount))
                    _grid.Rows[handle].Selected = true;
            }
            finally
            {
                _syncing = false;
            }
        }

        private GridColumn ColumnAt(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < _grid.Columns.Count ? _grid.Columns[columnIndex].Tag as GridColumn : null;
        }

        private object GetGridCellValue(int rowHandle, int columnIndex)
        {
            var column = ColumnAt(columnIndex);
            var value = GetRowCellValue(rowHandle, column);
            if (_grid.Columns[columnIndex] is DataGridViewCheckBoxColumn)
                return value is bool ? value : false;
            if (_grid.Columns[columnIndex] is DataGridViewButtonColumn)
            {
                var buttons = (RepositoryItemButtonEdit)column.ColumnEdit;
                return buttons.Buttons.FirstOrDefault()?.DisplayText ?? Convert.ToString(value);
            }
            return value;
        }

        private void PushGridCellValue(int rowHandle, int columnIndex, object value)
        {
            var column = ColumnAt(columnIndex);
            if (column == null)
                return;
            if (value is string text && column.ColumnEdit is RepositoryItemLookUpEditBase lookUp)
            {
                var row = lookUp.GetRows().FirstOrDefault(r => lookUp.GetRowText(r) == text);
                value = row != null ? lookUp.GetValue(row) : value;
            }
            try
            {
                SetRowCellValue(rowHandle, column, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                SetColumnError(column, ex.Message);
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0)
                return;
            if (!(_grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) &&
                !(_grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                e.Value = GetDisplayText(GetDataSourceRowIndex(e.RowIndex), column, GetRowCellValue(e.RowIndex, column));
                e.FormattingApplied = true;
            }
            var style = new RowStyleEventArgs(e.RowIndex);
            RowStyle?.Invoke(this, style);
            var backColor = style.Appearance.BackColor;
            var foreColor = style.Appearance.ForeColor;
            if (CellDisabled != null && CellDisabled(e.RowIndex, column))
            {
                backColor = SystemColors.Control;
                foreColor = SystemColors.GrayText;
            }
            if (!backColor.IsEmpty)
                e.CellStyle.BackColor = backColor;
            if (!foreColor.IsEmpty)
                e.CellStyle.ForeColor = foreColor;
            if (_columnErrors.TryGetValue(column, out var error) && e.RowIndex == _focusedRowHandle)
                _grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = error;
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !column.OptionsColumn.AllowEdit ||
                column.OptionsColumn.ReadOnly || column.ColumnEdit != null && column.ColumnEdit.ReadOnly ||
                CellDisabled != null && CellDisabled(e.RowIndex, column))
            {
                e.Cancel = true;
                return;
            }
            var editArgs = new CustomRowCellEditEventArgs(e.RowIndex, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, editArgs);
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (ValidatingEditor == null || !_grid.IsCurrentCellInEditMode)
                return;
            var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor(this, args);
            if (!args.Valid)
            {
                _grid.Rows[e.RowIndex].ErrorText = args.ErrorText;
                e.Cancel = true;
            }
            else
            {
                _grid.Rows[e.RowIndex].ErrorText = "";
            }
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (ValidateRow == null || _syncing || !IsValidRowHandle(e.RowIndex))
                return;
            var args = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
            ValidateRow(this, args);
            if (args.Valid)
                return;
            var exception = new InvalidRowExceptionEventArgs(args.ErrorText, args.Row);
            InvalidRowException?.Invoke(this, exception);
            if (exception.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(_grid, exception.ErrorText, exception.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (exception.ExceptionMode != ExceptionMode.Ignore)
                e.Cancel = true;
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !_grid.RowHeadersVisible)
                return;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _grid.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, bounds, e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (!args.Handled && !string.IsNullOrEmpty(args.Info.DisplayText))
            {
                var flags = TextFormatFlags.VerticalCenter |
                            (args.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, _grid.Font,
                    new Rectangle(bounds.Left + 2, bounds.Top, bounds.Width - 6, bounds.Height), _grid.ForeColor, flags);
            }
        }

        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (DataRowCount > 0 || CustomDrawEmptyForeground == null)
                return;
            var top = _grid.ColumnHeadersVisible ? _grid.ColumnHeadersHeight : 0;
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics,
                new Rectangle(0, top, _grid.ClientSize.Width, _grid.ClientSize.Height - top)));
        }

        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            var hitInfo = CalcHitInfo(e.Location);
            if (hitInfo.InRow)
                RowClick?.Invoke(this, new RowClickEventArgs(e, hitInfo.RowHandle));
            if (e.Button != MouseButtons.Right)
                return;
            if (hitInfo.InRow && !IsRowSelected(hitInfo.RowHandle))
            {
                FocusedRowHandle = hitInfo.RowHandle;
                if (OptionsSelection.MultiSelect)
                {
                    ClearSelection();
                    SelectRow(hitInfo.RowHandle);
                }
            }
            // The menu starts empty and opens only on a right click when a handler adds items. The
            // built-in column header menu that DevExpress offers, with sort and column chooser
            // items, is not there.
            var menu = new DXPopupMenu();
            var args = new PopupMenuShowingEventArgs(menu, hitInfo);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0)
                args.Menu.ToContextMenu().Show(_grid, e.Location);
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0)
                return;
            FocusedRowHandle = e.RowIndex;
            var value = GetRowCellValue(e.RowIndex, column);
            if (column.ColumnEdit is RepositoryItemHyperLinkEdit link)
            {
                var args = new OpenLinkEventArgs(value);
                link.RaiseOpenLink(this, args);
            }
            else if (column.ColumnEdit is RepositoryItemButtonEdit buttons && _grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                var editor = new ButtonEdit { EditValue = value };
                buttons.RaiseClick(editor, EventArgs.Empty);
                buttons.RaiseButtonClick(editor, buttons.Buttons.FirstOrDefault() ?? new EditorButton());
            }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False)
                return;
            // Modifier keys are not read, so a click always sorts by this column alone and toggles
            // between ascending and descending. In DevExpress, Shift-click adds a sort column and
            // Ctrl-click clears one.
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginUpdate();
            foreach (var other in Columns.Where(c => c != column))
                other.SortOrder = ColumnSortOrder.None;
            column.SortOrder = order;
            EndUpdate();
        }

        /// <summary>The footer shows the column summaries (Sum, Count, Min, Max, Average, Custom).
        /// They are calculated once the grid is created, as DevExpress does, not while the designer code
        /// still sets the view up, and again when rows or a row's values change.</summary>
        private void UpdateFooter()
        {
            if (GridControl == null || _grid == null || !_grid.IsHandleCreated)
                return;
            if (!OptionsView.ShowFooter)
            {
                if (_footer != null)
                    _footer.Visible = false;
                return;
            }
            if (_footer == null)
            {
                // The footer is a single label docked under the grid that holds every summary as
                // one line of "caption: value" texts, unlike DevExpress's footer cells under each
                // column. Identical texts are shown once, for example a Sum set both in Summary
                // and in SummaryItem.
                _footer = new Label { Dock = DockStyle.Bottom, Height = 20, AutoEllipsis = true, BorderStyle = BorderStyle.FixedSingle };
                GridControl.Controls.Add(_footer);
            }
            _footer.Visible = true;
            var parts = new List<string>();
            foreach (var column in VisibleColumns)
            {
                foreach (var item in column.Summary.Concat(new[] { column.SummaryItem }))
                {
                    if (item.SummaryType == SummaryItemType.None)
                        continue;
                    item.SummaryValue = CalculateSummary(item, column);
                    parts.Add(column.GetCaption() + ": " + item.GetDisplayText(item.SummaryValue));
                }
            }
            _footer.Text = string.Join("   ", parts.Distinct());
        }

        private object CalculateSummary(GridSummaryItem item, GridColumn column)
        {
            var field = string.IsNullOrEmpty(item.FieldName) ? column : Columns.ColumnByFieldName(item.FieldName) ?? column;
            var values = Enumerable.Range(0, DataRowCount).Select(h => GetRowCellValue(h, field)).ToList();
            var numbers = values.Where(v => v != null && !(v is string)).Select(v =>
            {
                try
                {
                    return (decimal?)Convert.ToDecimal(v);
                }
                catch (Exception)
                {
                    return null;
                }
            }).Where(v => v.HasValue).Select(v => v.Value).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return values.Count;
                case SummaryItemType.Sum:
                    return numbers.Sum();
                case SummaryItemType.Min:
                    return numbers.Count > 0 ? numbers.Min() : (object)null;
                case SummaryItemType.Max:
                    return numbers.Count > 0 ? numbers.Max() : (object)null;
                case SummaryItemType.Average:
                    return numbers.Count > 0 ? numbers.Average() : (object)null;
                case SummaryItemType.Custom:
                    var args = new CustomSummaryEventArgs { SummaryProcess = CustomSummaryProcess.Start, Item = item };
                    CustomSummaryCalculate?.Invoke(this, args);
                    args.SummaryProcess = CustomSummaryProcess.Calculate;
                    for (var h = 0; h < DataRowCount; h++)
                    {
                        args.RowHandle = h;
                        args.FieldValue = GetRowCellValue(h, field);
                        CustomSummaryCalculate?.Invoke(this, args);
                    }
                    args.SummaryProcess = CustomSummaryProcess.Finalize;
                    CustomSummaryCalculate?.Invoke(this, args);
                    return args.TotalValue;
                default:
                    return null;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumnPanel { get; internal set; }
        public bool InColumn => InColumnPanel;
        public bool IsValid => InRow || InColumnPanel;
    }

    public class GridCellInfoViewInfo
    {
        public bool ShowErrorIcon { get; set; }
        public string ErrorIconText { get; set; }
    }

    public class GridCellInfo
    {
        public GridCellInfoViewInfo ViewInfo { get; } = new GridCellInfoViewInfo();
    }

    public class GridViewInfo
    {
        private readonly GridView _view;

        internal GridViewInfo(GridView view)
        {
            _view = view;
        }

        public GridView View => _view;

        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            return _view.IsValidRowHandle(rowHandle) && column != null ? new GridCellInfo() : null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class IndicatorPainter
    {
        public Size ImageSize { get; } = new Size(16, 16);
    }

    public static class GridPainter
    {
        public static IndicatorPainter Indicator { get; } = new IndicatorPainter();
    }
}
