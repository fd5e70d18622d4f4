// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): the grid control, its
// columns, summaries, format rules and level tree. The control shows its main view through a
// DataGridView in virtual mode; the view (XtraGrid.Views.Grid.GridView) holds the row logic.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the DevExpress grid. Setting DataSource subscribes to the list's ListChanged
    /// events, dropping any earlier subscription. A changed item then repaints one row of the inner
    /// DataGridView, and any other change refreshes the main view. Columns report caption, width,
    /// visibility and sort changes to their view, and the column collection binds each added column
    /// to the view that owns it.
    /// </summary>
    public enum FormatConditionEnum
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }

    /// <summary>Options of the record navigator under the grid; the stand-in shows no navigator.</summary>
    public class ControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Padding Margin { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
        /// <summary>
        /// A view already held (the grid adds its MainView itself) is not added a second time.
        /// </summary>
        public new void AddRange(IEnumerable<BaseView> views)
        {
            foreach (var view in views)
            {
                if (!Contains(view))
                {
                    Add(view);
                }
            }
        }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }

        public string RelationName { get; set; }

        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    /// <summary>
    /// Shows the rows of DataSource through its MainView. Row handles are positions in the view's
    /// current order (after sorting); GetDataSourceRowIndex maps them back.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = -2147483646;
        public const int NewItemRowHandle = -2147483647;

        private object _dataSource;
        private BaseView _mainView;
        private IBindingList _boundList;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24
            };
            Controls.Add(Grid);
            Size = new Size(400, 200);
        }

        /// <summary>The WinForms grid that draws the main view.</summary>
        internal DataGridView Grid { get; }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_boundList != null)
                    _boundList.ListChanged -= OnListChanged;
                _dataSource = value;
                // Only the list of DataSource itself is watched, and DataMember plays no part
                // here. DevExpress instead follows the list that DataMember names.
                _boundList = value as IBindingList ?? ListBindingHelper.GetList(value) as IBindingList;
                if (_boundList != null)
                    _boundList.ListChanged += OnListChanged;
                (_mainView as GridView)?.OnDataSourceChanged();
            }
        }

        public string DataMember { get; set; } = "";

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                // Only a GridView is attached to the inner grid, so any other view set here is
                // never drawn, while DevExpress shows views of any kind.
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value))
                        ViewCollection.Add(value);
                }
                (value as GridView)?.Attach(Grid);
            }
        }

        /// <summary>
        /// Always gives the main view, and setting it replaces MainView. In DevExpress the focused
        /// view may be a detail view, and setting it leaves MainView as it is.
        /// </summary>
        public BaseView FocusedView
        {
            get => _mainView;
            set => MainView = value;
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>The rows of DataSource as a list (a BindingSource gives its inner list).</summary>
        internal IList GetList()
        {
            if (_dataSource is BindingSource bindingSource)
                return bindingSource.List;
            var list = ListBindingHelper.GetList(_dataSource, DataMember);
            if (list is IList ilist)
                return ilist;
            return list is IEnumerable enumerable ? enumerable.Cast<object>().ToList() : null;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0)
                Grid.InvalidateRow(Math.Min(e.NewIndex, Grid.RowCount - 1));
            else
                (_mainView as GridView)?.RefreshData();
        }

        public void ForceInitialize()
        {
            (_mainView as GridView)?.OnDataSourceChanged();
        }

        public void RefreshDataSource()
        {
            (_mainView as GridView)?.RefreshData();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            (_mainView as GridView)?.OnDataSourceChanged();
        }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }

        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            SummaryType = summaryType;
            DisplayFormat = displayFormat;
        }

        internal string GetDisplayText(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat))
                return Convert.ToString(value);
            try
            {
                return string.Format(DisplayFormat, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat)
        {
            Tag = tag;
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter,
            string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem>
    {
    }

    public class GridGroupSummaryItemCollection : GridSummaryItemCollection
    {
    }

    public class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
    }

    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : List<GridFormatRule>
    {
    }

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
    }

    /// <summary>A column of a grid view. VisibleIndex -1 hides it; never set means shown in collection order.</summary>
    public class GridColumn : Component
    {
        private int? _visibleIndex;
        private string _caption;
        private ColumnSortOrder _sortOrder;
        private int _width = 75;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem();
        }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string FieldNameSortGroup { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; }

        /// <summary>The view that holds this column.</summary>
        public ColumnView View { get; internal set; }

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                View?.OnColumnsChanged();
            }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(_caption) ? FieldName : _caption;
        }

        public int Width
        {
            get => _width;
            set
            {
                _width = value;
                View?.OnColumnsChanged();
            }
        }

        public bool Visible
        {
            get => _visibleIndex != -1;
            set
            {
                if (value == Visible)
                    return;
                VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        public int VisibleIndex
        {
            get
            {
                if (_visibleIndex == -1)
                    return -1;
                return View == null ? _visibleIndex ?? 0 : View.VisibleColumns.IndexOf(this);
            }
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                View?.OnColumnsChanged();
            }
        }

        /// <summary>The order key among visible columns.</summary>
        internal int OrderKey => _visibleIndex ?? (View?.Columns.IndexOf(this) ?? 0);

        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set
            {
                _sortOrder = value;
                View?.OnSortChanged();
            }
        }

        /// <summary>
        /// Whether the column's values are worked out for the row (UnboundExpression or CustomUnboundColumnData): it has an
        /// UnboundType and its FieldName names no member of the row (one that does shows that member, as the correction
        /// editor's net, tax and gross value columns, whose values its handlers keep on the row).
        /// </summary>
        internal bool IsUnboundIn(object row) => UnboundType != UnboundColumnType.Bound && TypeDescriptor.GetProperties(row).Find(FieldName, false) == null;

        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var info in sortInfos)
            {
                Add(info);
                info.Column.SortOrder = info.SortOrder;
            }
        }

        public void ClearSorting()
        {
            foreach (var info in this.ToList())
                info.Column.SortOrder = ColumnSortOrder.None;
            Clear();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        internal GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => c.FieldName == fieldName);
        }

        /// <summary>
        /// The column made here has no VisibleIndex and so is shown. In DevExpress, AddField gives
        /// a hidden column and AddVisible gives a shown one.
        /// </summary>
        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var column in this)
                column.View = null;
            base.ClearItems();
            _view.OnColumnsChanged();
        }
    }
}
