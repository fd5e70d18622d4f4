// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): grid views. A GridView
// reads its rows from the grid control's DataSource, keeps focus, selection, sorting and unbound
// columns, raises the grid events the callers handle, and draws through the control's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowForFocusedCell,
        ShowOnlyInEditor
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never,
        ShowAlwaysSearchPopup,
        ShowChangedColumns
    }

    public enum ExceptionMode
    {
        DisplayError,
        ThrowException,
        NoAction,
        Ignore
    }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public object Tag { get; set; }

        /// <summary>For a detail view: the master view and the master row it was expanded from.</summary>
        public BaseView ParentView { get; set; }

        public int SourceRowHandle { get; set; }

        public virtual GridControl GridControl
        {
            get => _gridControl;
            set => _gridControl = value;
        }

        /// <summary>The layout is the list of columns with their caption, visibility, order and width.</summary>
        public virtual void SaveLayoutToXml(string xmlFile)
        {
            using (var stream = File.Create(xmlFile))
                SaveLayoutToStream(stream);
        }

        /// <summary>
        /// This stub writes nothing to the stream, so SaveLayoutToXml leaves an empty file.
        /// DevExpress instead writes the view's layout as XML.
        /// </summary>
        public virtual void SaveLayoutToStream(Stream stream)
        {
        }

        public virtual void RestoreLayoutFromXml(string xmlFile)
        {
            using (var stream = File.OpenRead(xmlFile))
                RestoreLayoutFromStream(stream);
        }

        /// <summary>
        /// This stub reads nothing and changes no column, so a file with no layout in it is not
        /// refused. DevExpress instead applies the layout held in the stream to the view.
        /// </summary>
        public virtual void RestoreLayoutFromStream(Stream stream)
        {
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, object row)
        {
            ErrorText = errorText;
            Row = row;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public object Row { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    
    /// <summary>
    /// The row logic of a view over a list: order (sorting), focus, selection, cell values
    /// (bound through FieldName paths, unbound through UnboundExpression or CustomUnboundColumnData).
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly List<int> _order = new List<int>();
        private IList _list;
        private int _updateCount;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();

        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();

        /// <summary>
        /// Nothing in this stub reads this flag, because RefreshData applies no filter to the rows.
        /// In DevExpress it turns the view's active filter on or off.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;

        public string ViewCaption { get; set; }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public event EventHandler ColumnPositionChanged;

        public List<GridColumn> VisibleColumns =>
            Columns.Where(c => c.Visible).OrderBy(c => c.OrderKey).ThenBy(c => Columns.IndexOf(c)).ToList();

        /// <summary>The list shown: the grid control's rows for the main view, or a detail list.</summary>
        public object DataSource => GetList();

        internal IList GetList()
        {
            return _list ?? GridControl?.GetList();
        }

        /// <summary>Shows another list in this view (a detail view's child rows).</summary>
        internal void SetList(IList list)
        {
            _list = list;
            RefreshData();
        }

        /// <summary>
        /// In this stub both counts are the number of data rows, since rows are never grouped. In
        /// DevExpress, RowCount also counts group rows, so it can exceed DataRowCount.
        /// </summary>
        public int DataRowCount => _order.Count;

        public int RowCount => _order.Count;

        public bool IsUpdating => _updateCount > 0;

        public virtual void BeginUpdate()
        {
            _updateCount++;
        }

        public virtual void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0)
                RefreshData();
        }

        /// <summary>
        /// In this stub only handles from 0 to the row count less one are valid. DevExpress also
        /// accepts the negative handles of group rows.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _order.Count;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? _order[rowHandle] : -1;
        }

        public int ViewRowHandleToDataSourceIndex(int rowHandle)
        {
            return GetDataSourceRowIndex(rowHandle);
        }

        public object GetRow(int rowHandle)
        {
            var list = GetList();
            if (list == null || !IsValidRowHandle(rowHandle))
                return null;
            var index = _order[rowHandle];
            return index < list.Count ? list[index] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetCellValue(GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : MemberReader.Read(GetRow(rowHandle), fieldName);
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            var list = GetList();
            if (list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count)
                return null;
            return GetCellValue(listSourceRowIndex, list[listSourceRowIndex], column);
        }

        /// <summary>
        /// In this stub a field name that no column has gives null, since GetCellValue returns null
        /// for a null column. The string overload of GetRowCellValue instead reads the field from
        /// the row. DevExpress reads a data source field here even when no column is bound to it.
        /// </summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            return GetListSourceRowCellValue(listSourceRowIndex, Columns.ColumnByFieldName(fieldName));
        }

        internal object GetCellValue(int listIndex, object row, GridColumn column)
        {
            if (row == null || column == null)
                return null;
            if (column.IsUnboundIn(row))
            {
                if (!string.IsNullOrEmpty(column.UnboundExpression))
                    return EvaluateExpression(listIndex, row, column);
                var args = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
                CustomUnboundColumnData?.Invoke(this, args);
                return args.Value;
            }
            return MemberReader.Read(row, column.FieldName);
        }

        private static readonly Regex ExpressionField = new Regex(@"\[(?<part>[^\]]+)\](?:\.\[(?<part>[^\]]+)\])*");

        /// <summary>
        /// An unbound column's UnboundExpression worked out for a row: each bracketed name ([TaxRate.Value],
        /// [TaxRate].[Value]) is another column of the view by its FieldName or Name, else a field path of the row;
        /// System.Data's expression engine does the arithmetic on their values (a null gives null), and the value
        /// comes as the column's UnboundType. A division by zero gives null.
        /// </summary>
        private object EvaluateExpression(int listIndex, object row, GridColumn column)
        {
            var values = new List<object>();
            var expression = ExpressionField.Replace(column.UnboundExpression, match =>
            {
                var name = string.Join(".", match.Groups["part"].Captures.Cast<Capture>().Select(c => c.Value));
                var other = Columns.FirstOrDefault(c => c != column && (c.FieldName == name || c.Name == name));
                values.Add(other != null ? GetCellValue(listIndex, row, other) : MemberReader.Read(row, name));
                return "[v" + (values.Count - 1) + "]";
            });
            var table = new DataTable { Locale = CultureInfo.InvariantCulture };
            for (var i = 0; i < values.Count; i++)
                table.Columns.Add("v" + i, values[i]?.GetType() ?? typeof(decimal));
            // The expression is read in System.Data's DataColumn expression syntax after each
            // bracketed name has become a numbered value column, so "[Price] * [Qty]" is computed
            // as "[v0] * [v1]". DevExpress reads UnboundExpression in its own criteria language,
            // so a function or operator that only that language knows does not work the same way
            // here.
            table.Columns.Add("value", UnboundTypes[column.UnboundType], expression);
            try
            {
                var value = table.Rows.Add(values.Select(v => v ?? DBNull.Value).ToArray())["value"];
                return value == DBNull.Value ? null : value;
            }
            catch (ArithmeticException)
            {
                return null;
            }
        }

        private static readonly Dictionary<UnboundColumnType, Type> UnboundTypes = new Dictionary<UnboundColumnType, Type>
        {
            { UnboundColumnType.Integer, typeof(int) }, { UnboundColumnType.Decimal, typeof(decimal) }, { UnboundColumnType.DateTime, typeof(DateTime) },
            { UnboundColumnType.String, typeof(string) }, { UnboundColumnType.Boolean, typeof(bool) }, { UnboundColumnType.Object, typeof(object) },
        };

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null)
                return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column.IsUnboundIn(row))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false));
            else
                MemberReader.Write(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RefreshRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        }

        /// <summary>The text a cell shows: the column editor's text or DisplayFormat, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(GetDataSourceRowIndex(rowHandle), column, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        }

        internal string GetDisplayText(int listIndex, GridColumn column, object value)
        {
            if (column == null)
                return Convert.ToString(value);
            string text;
            if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null)
                text = column.ColumnEdit.GetDisplayText(value);
            else
                text = value is bool ? "" : Convert.ToString(value);
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        public void PopulateColumns()
        {
            PopulateColumns(GridControl?.DataSource);
        }

        public void PopulateColumns(object dataSource)
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                if (dataSource is DataTable table)
                {
                    foreach (DataColumn dataColumn in table.Columns)
                        Columns.AddField(dataColumn.ColumnName);
                }
                else
                {
                    foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
                        Columns.AddField(property.Name);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void ClearSorting()
        {
            SortInfo.ClearSorting();
            OnSortChanged();
        }

        /// <summary>Rebuilds the row order from the list and the sorted columns, then redraws.</summary>
        public virtual void RefreshData()
        {
            if (_updateCount > 0)
                return;
            var list = GetList();
            _order.Clear();
            if (list != null)
            {
                var indexes = Enumerable.Range(0, list.Count);
                // This stub sorts by the columns in the order they stand in Columns and never
                // reads SortInfo, whereas DevExpress sorts by each column's SortIndex. This stub
                // also applies no filter and never groups rows.
                var sorted = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).ToList();
                IOrderedEnumerable<int> ordered = null;
                foreach (var column in sorted)
                {
                    var col = column;
                    Func<int, object> key = i => GetCellValue(i, list[i], col);
                    if (ordered == null)
                        ordered = col.SortOrder == ColumnSortOrder.Ascending
                            ? indexes.OrderBy(key, ValueComparer.Instance)
                            : indexes.OrderByDescending(key, ValueComparer.Instance);
                    else
                        ordered = col.SortOrder == ColumnSortOrder.Ascending
                            ? ordered.ThenBy(key, ValueComparer.Instance)
                            : ordered.ThenByDescending(key, ValueComparer.Instance);
                }
                _order.AddRange(ordered ?? indexes);
            }
            OnRowsChanged();
        }

        public virtual void RefreshRow(int rowHandle)
        {
        }

        internal virtual void OnColumnsChanged()
        {
        }

        internal virtual void OnSortChanged()
        {
            RefreshData();
        }

        protected virtual void OnRowsChanged()
        {
        }

        protected void RaiseColumnPositionChanged(GridColumn column)
        {
            ColumnPositionChanged?.Invoke(column, EventArgs.Empty);
        }

        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x == null)
                    return y == null ? 0 : -1;
                if (y == null)
                    return 1;
                if (x is IComparable comparable && x.GetType() == y.GetType())
                    return comparable.CompareTo(y);
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        private bool _showAutoFilterRow;
        private bool _showFooter;

        public bool ShowAutoFilterRow
        {
            get => _showAutoFilterRow;
            set
            {
                _showAutoFilterRow = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ShowFooter
        {
            get => _showFooter;
            set
            {
                _showFooter = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ShowDetailButtons { get; set; } = true;
        public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsSelection
    {
        internal event EventHandler Changed;
        private bool _multiSelect;

        public bool MultiSelect
        {
            get => _multiSelect;
            set
            {
                _multiSelect = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public FormBorderEffect DialogFormBorderEffect { get; set; }
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool PrintDetails { get; set; }
        public DefaultBoolean PrintSelectedGroupChildren { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, GridHitInfo hitInfo)
        {
            Menu = menu;
            HitInfo = hitInfo;
        }

        public DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
        public Point Point => HitInfo.HitPoint;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class RowIndicatorCustomDrawEventArgs : Base.CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle)
            : base(graphics, bounds)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0, Bounds = bounds };
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool IsEmpty { get; set; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public Base.BaseView DefaultView { get; set; }
    }

    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public string RelationName { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);
}
