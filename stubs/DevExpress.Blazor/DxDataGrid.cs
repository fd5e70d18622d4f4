// Stand-in for DevExpress Blazor's DxDataGrid (used by ZalmeMex.Web): the rows drawn as an HTML
// table with header sorting, a filter row, a pager, a total-summary footer, detail rows, an edit form
// row, row selection and click callbacks, and a user layout saved and restored as JSON. Data comes
// from Data, DataAsync (loaded once and on Refresh) or CustomData (loaded page by page).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Blazor.Localization;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace DevExpress.Blazor
{
    public class DxDataGrid<T> : ComponentBase, IGridOwner, IDataGridLayout
    {
        [Inject] private IServiceProvider Services { get; set; }

        [Parameter] public IEnumerable<T> Data { get; set; }
        [Parameter] public Func<CancellationToken, Task<IEnumerable<T>>> DataAsync { get; set; }
        [Parameter] public Func<DataSourceLoadOptionsBase, CancellationToken, Task<LoadResult>> CustomData { get; set; }
        [Parameter] public RenderFragment Columns { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public RenderFragment HeaderTemplate { get; set; }
        [Parameter] public RenderFragment TotalSummary { get; set; }
        [Parameter] public RenderFragment<T> EditFormTemplate { get; set; }
        [Parameter] public RenderFragment<T> DetailRowTemplate { get; set; }
        [Parameter] public bool ShowFilterRow { get; set; }
        [Parameter] public bool ShowPager { get; set; } = true;
        [Parameter] public bool ShowDetailRow { get; set; }
        [Parameter] public bool AutoCollapseDetailRow { get; set; }
        /// <summary>
        /// AllowColumnDragDrop is never read, so columns cannot be reordered by dragging here,
        /// unlike DevExpress's grid, which allows this when the flag is set.
        /// </summary>
        [Parameter] public bool AllowColumnDragDrop { get; set; }
        [Parameter] public int PageSize { get; set; } = 10;
        [Parameter] public bool PagerPageSizeSelectorVisible { get; set; }
        [Parameter] public IEnumerable<int> PagerAllowedPageSizes { get; set; }
        /// <summary>
        /// ColumnResizeMode is never read, so users cannot resize columns in this stub; a column's
        /// width comes only from its Width parameter.
        /// </summary>
        [Parameter] public DataGridColumnResizeMode ColumnResizeMode { get; set; }
        [Parameter] public DataGridSelectionMode SelectionMode { get; set; } = DataGridSelectionMode.SingleSelectedDataRow;
        [Parameter] public T SingleSelectedDataRow { get; set; }
        [Parameter] public Action<T> SingleSelectedDataRowChanged { get; set; }
        [Parameter] public T SelectedDataItem { get; set; }
        [Parameter] public Action<T> SelectedDataItemChanged { get; set; }
        [Parameter] public Action<DataGridRowClickEventArgs<T>> RowClick { get; set; }
        [Parameter] public Action<IDataGridLayout> LayoutRestoring { get; set; }
        [Parameter] public Action<IDataGridLayout> LayoutChanged { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        private readonly List<DxDataGridColumn> _columns = new List<DxDataGridColumn>();
        private readonly List<DxDataGridSummaryItem> _summaries = new List<DxDataGridSummaryItem>();
        private readonly Dictionary<string, string> _filters = new Dictionary<string, string>();
        private readonly HashSet<object> _expanded = new HashSet<object>();
        private List<T> _loaded;
        private List<T> _pageItems = new List<T>();
        private int _total;
        private int _pageIndex;
        private int? _pageSize;
        private string _sortField;
        private bool _sortDesc;
        private bool _editing;
        private T _editItem;
        private CancellationTokenSource _loadCancellation;
        private IDxLocalizationService _localization;

        private int CurrentPageSize => _pageSize ?? (PageSize > 0 ? PageSize : 10);
        private bool IsCustom => CustomData != null;

        public IReadOnlyList<DxDataGridColumn> GridColumns => _columns;

        protected override void OnInitialized()
        {
            _localization = Services.GetService<IDxLocalizationService>() ?? new DxLocalizationService();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                LayoutRestoring?.Invoke(this);
                await Refresh();
            }
        }

        /// <summary>
        /// Loads the data again (DataAsync and CustomData) and redraws.
        /// </summary>
        public async Task Refresh()
        {
            _loadCancellation?.Cancel();
            _loadCancellation = new CancellationTokenSource();
            var cancellationToken = _loadCancellation.Token;
            if (IsCustom)
            {
                var options = new DataSourceLoadOptionsBase
                {
                    Skip = _pageIndex * CurrentPageSize,
                    Take = CurrentPageSize,
                    Sort = _sortField == null ? null : new[] { new SortingInfo { Selector = _sortField, Desc = _sortDesc } },
                    Filter = _filters.Count == 0
                        ? null
                        : _filters.Select(f => (object)new List<object> { f.Key, "contains", f.Value }).ToList()
                };
                var result = await CustomData(options, cancellationToken);
                _pageItems = result?.data?.Cast<T>().ToList() ?? new List<T>();
                _total = result == null || result.totalCount < 0 ? _pageItems.Count : result.totalCount;
            }
            else if (DataAsync != null)
            {
                _loaded = (await DataAsync(cancellationToken))?.ToList() ?? new List<T>();
            }
            await InvokeAsync(StateHasChanged);
        }

        public Task StartRowEdit(object dataItem)
        {
            _editing = true;
            _editItem = dataItem is T item ? item : default;
            return InvokeAsync(StateHasChanged);
        }

        public Task CancelRowEdit()
        {
            _editing = false;
            _editItem = default;
            return InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Only the page size, the single sort field and its direction, and each column's
        /// visibility are saved; the page index and filter row values are left out, unlike the
        /// DevExpress grid layout, which keeps them.
        /// </summary>
        public string SaveLayout()
        {
            var layout = new GridLayout
            {
                PageSize = CurrentPageSize,
                SortField = _sortField,
                SortDesc = _sortDesc,
                Columns = _columns.Select(c => new GridLayoutColumn { Field = c.Field, Caption = c.Caption, Visible = c.IsVisible }).ToList()
            };
            return JsonSerializer.Serialize(layout);
        }

        public void LoadLayout(string layout)
        {
            var restored = JsonSerializer.Deserialize<GridLayout>(layout);
            if (restored == null)
            {
                return;
            }
            _pageSize = restored.PageSize > 0 ? restored.PageSize : null;
            _sortField = restored.SortField;
            _sortDesc = restored.SortDesc;
            foreach (var saved in restored.Columns ?? new List<GridLayoutColumn>())
            {
                var column = _columns.FirstOrDefault(c => c.Key == (saved.Field ?? saved.Caption));
                if (column != null)
                {
                    column.UserVisible = saved.Visible;
                }
            }
            InvokeAsync(StateHasChanged);
        }

        void IGridOwner.AddColumn(DxDataGridColumn column)
        {
            _columns.Add(column);
            InvokeAsync(StateHasChanged);
        }

        void IGridOwner.RemoveColumn(DxDataGridColumn column)
        {
            _columns.Remove(column);
            InvokeAsync(StateHasChanged);
        }

        void IGridOwner.AddSummary(DxDataGridSummaryItem item)
        {
            _summaries.Add(item);
            InvokeAsync(StateHasChanged);
        }

        void IGridOwner.RemoveSummary(DxDataGridSummaryItem item)
        {
            _summaries.Remove(item);
            InvokeAsync(StateHasChanged);
        }

        async Task IGridOwner.SetColumnVisible(DxDataGridColumn column, bool visible)
        {
            column.UserVisible = visible;
            StateHasChanged();
            await OnLayoutChanged();
        }

        private async Task OnLayoutChanged()
        {
            LayoutChanged?.Invoke(this);
            await Task.CompletedTask;
        }

        /// <summary>
        /// Local data (Data or DataAsync) is filtered, sorted and paged here; CustomData arrives as
        /// the one page asked for.
        /// </summary>
        private void ComputeView()
        {
            if (IsCustom)
            {
                return;
            }
            IEnumerable<T> items = (DataAsync != null ? _loaded : Data?.ToList()) ?? new List<T>();
            foreach (var filter in _filters)
            {
                var field = filter.Key;
                var text = filter.Value;
                items = items.Where(i => (Convert.ToString(DataPath.GetValue(i, field), CultureInfo.CurrentCulture) ?? string.Empty)
                    .IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
            }
            if (_sortField != null)
            {
                items = _sortDesc
                    ? items.OrderByDescending(i => DataPath.GetValue(i, _sortField), Comparer<object>.Default)
                    : items.OrderBy(i => DataPath.GetValue(i, _sortField), Comparer<object>.Default);
            }
            var all = items.ToList();
            _total = all.Count;
            if (ShowPager && _pageIndex * CurrentPageSize >= _total)
            {
                _pageIndex = Math.Max(0, (_total - 1) / CurrentPageSize);
            }
            _pageItems = ShowPager ? all.Skip(_pageIndex * CurrentPageSize).Take(CurrentPageSize).ToList() : all;
            _summaryItems = all.Cast<object>().ToList();
        }

        private List<object> _summaryItems;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            ComputeView();
            var visibleColumns = _columns.Where(c => c.IsVisible).ToList();
            var columnCount = visibleColumns.Count + (ShowDetailRow && DetailRowTemplate != null ? 1 : 0);

            builder.OpenComponent<CascadingValue<IGridOwner>>(0);
            builder.AddAttribute(1, "Value", (IGridOwner)this);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(0, "div");
                content.AddMultipleAttributes(1, Attributes);
                content.AddAttribute(2, "class", "dx-datagrid card");

                // The column components render nothing; they register with this grid.
                content.OpenElement(3, "div");
                content.AddAttribute(4, "style", "display:none");
                content.AddContent(5, Columns);
                content.AddContent(6, ChildContent);
                content.AddContent(7, TotalSummary);
                content.CloseElement();

                if (HeaderTemplate != null)
                {
                    content.OpenElement(8, "div");
                    content.AddAttribute(9, "class", "dx-datagrid-header card-header");
                    content.AddContent(10, HeaderTemplate);
                    content.CloseElement();
                }

                content.OpenElement(11, "table");
                content.AddAttribute(12, "class", "table table-sm table-hover mb-0");
                content.OpenElement(13, "thead");
                content.OpenElement(14, "tr");
                if (ShowDetailRow && DetailRowTemplate != null)
                {
                    content.OpenElement(15, "th");
                    content.AddAttribute(16, "style", "width:2em");
                    content.CloseElement();
                }
                foreach (var column in visibleColumns)
                {
                    content.OpenElement(17, "th");
                    if (column.Width != null)
                    {
                        content.AddAttribute(18, "style", "width:" + column.Width);
                    }
                    if (column.Field != null)
                    {
                        content.AddAttribute(19, "role", "button");
                        content.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SortBy(column.Field)));
                    }
                    content.AddContent(21, column.Caption);
                    if (column.Field != null && column.Field == _sortField)
                    {
                        content.AddContent(22, _sortDesc ? " ▼" : " ▲");
                    }
                    content.CloseElement();
                }
                content.CloseElement();
                if (ShowFilterRow)
                {
                    content.OpenElement(23, "tr");
                    content.AddAttribute(24, "class", "dx-datagrid-filter-row");
                    if (ShowDetailRow && DetailRowTemplate != null)
                    {
                        content.OpenElement(25, "td");
                        content.CloseElement();
                    }
                    foreach (var column in visibleColumns)
                    {
                        content.OpenElement(26, "td");
                        if (column.Field != null && !(column is DxDataGridCommandColumn))
                        {
                            content.OpenElement(27, "input");
                            content.AddAttribute(28, "class", "form-control form-control-sm");
                            content.AddAttribute(29, "value", _filters.TryGetValue(column.Field, out var text) ? text : null);
                            content.AddAttribute(30, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetFilter(column.Field, e.Value as string)));
                            content.CloseElement();
                        }
                        content.CloseElement();
                    }
                    content.CloseElement();
                }
                content.CloseElement();

                content.OpenElement(31, "tbody");
                if (_editing && EditFormTemplate != null)
                {
                    content.OpenElement(32, "tr");
                    content.AddAttribute(33, "class", "dx-datagrid-edit-form");
                    content.OpenElement(34, "td");
                    content.AddAttribute(35, "colspan", Math.Max(1, columnCount));
                    content.AddContent(36, EditFormTemplate(_editItem));
                    content.CloseElement();
                    content.CloseElement();
                }
                if (_pageItems.Count == 0)
                {
                    content.OpenElement(37, "tr");
                    content.OpenElement(38, "td");
                    content.AddAttribute(39, "colspan", Math.Max(1, columnCount));
                    content.AddAttribute(40, "class", "text-muted text-center");
                    content.AddContent(41, _localization.GetString("DataGrid_NoData"));
                    content.CloseElement();
                    content.CloseElement();
                }
                foreach (var item in _pageItems)
                {
                    var row = item;
                    var selected = SelectionMode != DataGridSelectionMode.None
                        && row != null && (Equals(row, SingleSelectedDataRow) || Equals(row, SelectedDataItem));
                    content.OpenElement(42, "tr");
                    content.AddAttribute(43, "class", selected ? "table-active" : null);
                    content.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnRowClick(row, e)));
                    if (ShowDetailRow && DetailRowTemplate != null)
                    {
                        content.OpenElement(45, "td");
                        content.AddAttribute(46, "role", "button");
                        content.AddAttribute(47, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleDetail(row)));
                        content.AddAttribute(48, "onclick:stopPropagation", true);
                        content.AddContent(49, _expanded.Contains(row) ? "−" : "+");
                        content.CloseElement();
                    }
                    foreach (var column in visibleColumns)
                    {
                        content.OpenElement(50, "td");
                        content.AddContent(51, (RenderFragment)(cell => column.RenderCell(cell, row)));
                        content.CloseElement();
                    }
                    content.CloseElement();
                    if (ShowDetailRow && DetailRowTemplate != null && _expanded.Contains(row))
                    {
                        content.OpenElement(52, "tr");
                        content.AddAttribute(53, "class", "dx-datagrid-detail-row");
                        content.OpenElement(54, "td");
                        content.AddAttribute(55, "colspan", columnCount);
                        content.AddContent(56, DetailRowTemplate(row));
                        content.CloseElement();
                        content.CloseElement();
                    }
                }
                content.CloseElement();

                if (_summaries.Count > 0)
                {
                    var summaryItems = IsCustom ? _pageItems.Cast<object>().ToList() : _summaryItems;
                    content.OpenElement(57, "tfoot");
                    content.OpenElement(58, "tr");
                    content.OpenElement(59, "td");
                    content.AddAttribute(60, "colspan", Math.Max(1, columnCount));
                    foreach (var summary in _summaries)
                    {
                        content.OpenElement(61, "span");
                        content.AddAttribute(62, "class", "me-3 mr-3");
                        content.AddContent(63, summary.Compute(summaryItems));
                        content.CloseElement();
                    }
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                }
                content.CloseElement();

                if (ShowPager)
                {
                    BuildPager(content);
                }
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildPager(RenderTreeBuilder builder)
        {
            var pageCount = Math.Max(1, (_total + CurrentPageSize - 1) / CurrentPageSize);
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "dx-datagrid-pager card-footer d-flex align-items-center");
            builder.OpenElement(102, "button");
            builder.AddAttribute(103, "type", "button");
            builder.AddAttribute(104, "class", "btn btn-sm btn-light");
            builder.AddAttribute(105, "disabled", _pageIndex == 0);
            builder.AddAttribute(106, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => GoToPage(_pageIndex - 1)));
            builder.AddContent(107, _localization.GetString("DataGrid_Previous"));
            builder.CloseElement();
            builder.OpenElement(108, "span");
            builder.AddAttribute(109, "class", "mx-2");
            builder.AddContent(110, string.Format(CultureInfo.CurrentCulture, _localization.GetString("DataGrid_Page"), _pageIndex + 1, pageCount));
            builder.CloseElement();
            builder.OpenElement(111, "button");
            builder.AddAttribute(112, "type", "button");
            builder.AddAttribute(113, "class", "btn btn-sm btn-light");
            builder.AddAttribute(114, "disabled", _pageIndex + 1 >= pageCount);
            builder.AddAttribute(115, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => GoToPage(_pageIndex + 1)));
            builder.AddContent(116, _localization.GetString("DataGrid_Next"));
            builder.CloseElement();
            if (PagerPageSizeSelectorVisible && PagerAllowedPageSizes != null)
            {
                builder.OpenElement(117, "label");
                builder.AddAttribute(118, "class", "ms-auto ml-auto mb-0");
                builder.AddContent(119, _localization.GetString("DataGrid_PageSize") + " ");
                builder.OpenElement(120, "select");
                builder.AddAttribute(121, "value", CurrentPageSize.ToString(CultureInfo.InvariantCulture));
                builder.AddAttribute(122, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetPageSize(Convert.ToInt32(e.Value, CultureInfo.InvariantCulture))));
                foreach (var size in PagerAllowedPageSizes)
                {
                    builder.OpenElement(123, "option");
                    builder.AddAttribute(124, "value", size.ToString(CultureInfo.InvariantCulture));
                    builder.AddAttribute(125, "selected", size == CurrentPageSize);
                    builder.AddContent(126, size);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        private void OnRowClick(T row, MouseEventArgs e)
        {
            if (SelectionMode != DataGridSelectionMode.None)
            {
                SingleSelectedDataRow = row;
                SelectedDataItem = row;
                SingleSelectedDataRowChanged?.Invoke(row);
                SelectedDataItemChanged?.Invoke(row);
            }
            RowClick?.Invoke(new DataGridRowClickEventArgs<T>(row, e));
        }

        private void ToggleDetail(T row)
        {
            if (!_expanded.Remove(row))
            {
                if (AutoCollapseDetailRow)
                {
                    _expanded.Clear();
                }
                _expanded.Add(row);
            }
        }

        private async Task SortBy(string field)
        {
            _sortDesc = _sortField == field && !_sortDesc;
            _sortField = field;
            await Reload();
            await OnLayoutChanged();
        }

        private async Task SetFilter(string field, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                _filters.Remove(field);
            }
            else
            {
                _filters[field] = text;
            }
            _pageIndex = 0;
            await Reload();
        }

        private async Task GoToPage(int pageIndex)
        {
            _pageIndex = Math.Max(0, pageIndex);
            await Reload();
        }

        private async Task SetPageSize(int pageSize)
        {
            _pageSize = pageSize;
            _pageIndex = 0;
            await Reload();
            await OnLayoutChanged();
        }

        /// <summary>
        /// Only a custom data source is asked again when the page, sort or filter changes; local
        /// data is recomputed on render.
        /// </summary>
        private Task Reload()
        {
            return IsCustom ? Refresh() : Task.CompletedTask;
        }

        private class GridLayout
        {
            public int PageSize { get; set; }
            public string SortField { get; set; }
            public bool SortDesc { get; set; }
            public List<GridLayoutColumn> Columns { get; set; }
        }

        private class GridLayoutColumn
        {
            public string Field { get; set; }
            public string Caption { get; set; }
            public bool Visible { get; set; }
        }
    }
}
