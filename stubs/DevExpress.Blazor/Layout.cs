// Stand-in for DevExpress Blazor (used by ZalmeMex.Web): form layout, tabs, grid layout, tree
// view and layout breakpoint, drawn as plain divs, labels, lists and buttons.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public class DxFormLayout : ComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string CssClass { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "class", ("dx-form-layout row " + CssClass).Trim());
            builder.AddContent(3, ChildContent);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// A caption label over its content; ColSpanMd is the Bootstrap column width (12 when not set).
    /// The templates get the item as their context.
    /// </summary>
    public class DxFormLayoutItem : ComponentBase
    {
        [Parameter] public string Caption { get; set; }
        [Parameter] public int ColSpanMd { get; set; }
        [Parameter] public RenderFragment<object> ChildContent { get; set; }
        [Parameter] public RenderFragment<object> Template { get; set; }
        [Parameter] public string CssClass { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "class", ("form-group mb-2 col-md-" + (ColSpanMd > 0 ? ColSpanMd : 12) + " " + CssClass).Trim());
            if (!string.IsNullOrEmpty(Caption))
            {
                builder.OpenElement(3, "label");
                builder.AddAttribute(4, "class", "dx-form-layout-caption d-block mb-1");
                builder.AddContent(5, Caption + ":");
                builder.CloseElement();
            }
            if (Template != null)
            {
                builder.AddContent(6, Template(this));
            }
            if (ChildContent != null)
            {
                builder.AddContent(7, ChildContent(this));
            }
            builder.CloseElement();
        }
    }

    public class DxFormLayoutGroup : ComponentBase
    {
        [Parameter] public string Caption { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "fieldset");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "class", "dx-form-layout-group col-12 border rounded p-2 mb-2");
            builder.OpenElement(3, "legend");
            builder.AddAttribute(4, "class", "w-auto px-2 h6");
            builder.AddContent(5, Caption);
            builder.CloseElement();
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "row");
            builder.AddContent(8, ChildContent);
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// The pages of a tab set register here in render order; the set draws one header button per
    /// page and each page draws its content only while it is the active one.
    /// </summary>
    public abstract class DxTabsBase : ComponentBase
    {
        [Parameter] public int ActiveTabIndex { get; set; }
        [Parameter] public EventCallback<int> ActiveTabIndexChanged { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// RenderMode is accepted but never read, so only the active page's content is ever drawn.
        /// In DevExpress, AllTabs draws every page up front and OnDemand keeps a page once it has
        /// been shown.
        /// </summary>
        [Parameter] public TabsRenderMode RenderMode { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        private readonly List<DxTabPageBase> _pages = new List<DxTabPageBase>();

        internal void AddPage(DxTabPageBase page)
        {
            _pages.Add(page);
            StateHasChanged();
        }

        internal void RemovePage(DxTabPageBase page)
        {
            _pages.Remove(page);
            StateHasChanged();
        }

        internal bool IsActive(DxTabPageBase page) => _pages.IndexOf(page) == ActiveTabIndex;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "class", "dx-tabs");
            builder.OpenElement(3, "ul");
            builder.AddAttribute(4, "class", "nav nav-tabs mb-2");
            for (var index = 0; index < _pages.Count; index++)
            {
                var pageIndex = index;
                builder.OpenElement(5, "li");
                builder.AddAttribute(6, "class", "nav-item");
                builder.OpenElement(7, "a");
                builder.AddAttribute(8, "href", "javascript:void(0);");
                builder.AddAttribute(9, "class", pageIndex == ActiveTabIndex ? "nav-link active" : "nav-link");
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Activate(pageIndex)));
                builder.AddContent(11, _pages[pageIndex].Title);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.OpenComponent<CascadingValue<DxTabsBase>>(12);
            builder.AddAttribute(13, "Value", this);
            builder.AddAttribute(14, "IsFixed", true);
            builder.AddAttribute(15, "ChildContent", ChildContent);
            builder.CloseComponent();
            builder.CloseElement();
        }

        private async Task Activate(int index)
        {
            ActiveTabIndex = index;
            await ActiveTabIndexChanged.InvokeAsync(index);
            StateHasChanged();
            foreach (var page in _pages)
            {
                page.Refresh();
            }
        }
    }

    public abstract class DxTabPageBase : ComponentBase, IDisposable
    {
        [CascadingParameter] internal DxTabsBase Owner { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        internal abstract string Title { get; }

        protected override void OnInitialized()
        {
            Owner?.AddPage(this);
        }

        internal void Refresh() => StateHasChanged();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Owner == null || Owner.IsActive(this))
            {
                builder.OpenElement(0, "div");
                builder.AddMultipleAttributes(1, Attributes);
                builder.AddAttribute(2, "class", "dx-tab-page");
                builder.AddContent(3, ChildContent);
                builder.CloseElement();
            }
        }

        public void Dispose()
        {
            Owner?.RemovePage(this);
        }
    }

    public class DxTabs : DxTabsBase
    {
    }

    public class DxTabPage : DxTabPageBase
    {
        [Parameter] public string Text { get; set; }
        internal override string Title => Text;
    }

    public class DxFormLayoutTabPages : DxTabsBase
    {
        [Parameter] public string Caption { get; set; }
    }

    public class DxFormLayoutTabPage : DxTabPageBase
    {
        [Parameter] public string Caption { get; set; }
        internal override string Title => Caption;
    }

    /// <summary>
    /// A CSS grid: the rows give the template areas and heights, the columns the widths, the items
    /// their area.
    /// </summary>
    public class DxGridLayout : ComponentBase
    {
        [Parameter] public RenderFragment Rows { get; set; }
        [Parameter] public RenderFragment Columns { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public string CssClass { get; set; }

        private readonly List<DxGridLayoutRow> _rows = new List<DxGridLayoutRow>();
        private readonly List<DxGridLayoutColumn> _columns = new List<DxGridLayoutColumn>();

        internal void Add(object part)
        {
            if (part is DxGridLayoutRow row)
            {
                _rows.Add(row);
            }
            else if (part is DxGridLayoutColumn column)
            {
                _columns.Add(column);
            }
            StateHasChanged();
        }

        internal void Remove(object part)
        {
            _rows.Remove(part as DxGridLayoutRow);
            _columns.Remove(part as DxGridLayoutColumn);
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var style = "display:grid;"
                + "grid-template-areas:" + string.Concat(_rows.Select(r => " '" + r.Areas + "'")) + ";"
                + "grid-template-rows:" + string.Concat(_rows.Select(r => " " + (r.Height ?? "1fr"))) + ";"
                + (_columns.Count > 0 ? "grid-template-columns:" + string.Concat(_columns.Select(c => " " + (c.Width ?? "1fr"))) + ";" : string.Empty);
            builder.OpenComponent<CascadingValue<DxGridLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(0, Rows);
                content.AddContent(1, Columns);
                content.OpenElement(2, "div");
                content.AddAttribute(3, "class", CssClass);
                content.AddAttribute(4, "style", style);
                content.AddContent(5, Items);
                content.CloseElement();
            }));
            builder.CloseComponent();
        }
    }

    public abstract class DxGridLayoutPart : ComponentBase, IDisposable
    {
        [CascadingParameter] internal DxGridLayout Owner { get; set; }

        protected override void OnInitialized()
        {
            Owner?.Add(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
        }

        public void Dispose()
        {
            Owner?.Remove(this);
        }
    }

    public class DxGridLayoutRow : DxGridLayoutPart
    {
        [Parameter] public string Areas { get; set; }
        [Parameter] public string Height { get; set; }
    }

    public class DxGridLayoutColumn : DxGridLayoutPart
    {
        [Parameter] public string Width { get; set; }
    }

    public class DxGridLayoutItem : ComponentBase
    {
        [Parameter] public string Area { get; set; }
        [Parameter] public string CssClass { get; set; }
        [Parameter] public RenderFragment Template { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", CssClass);
            builder.AddAttribute(2, "style", "grid-area:" + Area + ";min-width:0");
            builder.AddContent(3, Template);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Reports whether the window is at most MaxWidth wide; it asks the browser once on first
    /// render.
    /// </summary>
    public class DxLayoutBreakpoint : ComponentBase
    {
        [Inject] private Microsoft.JSInterop.IJSRuntime JS { get; set; }
        /// <summary>
        /// Only MaxWidth exists here, while DevExpress also takes a MinWidth.
        /// </summary>
        [Parameter] public int? MaxWidth { get; set; }
        [Parameter] public bool IsActive { get; set; }
        [Parameter] public EventCallback<bool> IsActiveChanged { get; set; }

        /// <summary>
        /// The window is measured only once, on first render, so later resizes never change
        /// IsActive here. DevExpress updates IsActive whenever the window width crosses the
        /// breakpoint.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender && MaxWidth.HasValue)
            {
                var active = await JS.InvokeAsync<bool>("eval", new object[] { "window.matchMedia('(max-width: " + MaxWidth.Value + "px)').matches" });
                if (active != IsActive)
                {
                    IsActive = active;
                    await IsActiveChanged.InvokeAsync(active);
                }
            }
        }
    }

    public class DxTreeView : ComponentBase
    {
        [Parameter] public RenderFragment Nodes { get; set; }
        /// <summary>
        /// AllowSelectNodes is never read, so nodes cannot be selected in this stub, unlike
        /// DevExpress, where it turns node selection on.
        /// </summary>
        [Parameter] public bool AllowSelectNodes { get; set; }
        [Parameter] public string CssClass { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "ul");
            builder.AddAttribute(1, "class", ("dx-treeview list-unstyled " + CssClass).Trim());
            builder.AddContent(2, Nodes);
            builder.CloseElement();
        }
    }

    public class DxTreeViewNode : ComponentBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public string NavigateUrl { get; set; }
        [Parameter] public RenderFragment Nodes { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "li");
            builder.AddAttribute(1, "class", "dx-treeview-node");
            builder.OpenElement(2, NavigateUrl != null ? "a" : "span");
            if (NavigateUrl != null)
            {
                builder.AddAttribute(3, "href", NavigateUrl);
            }
            builder.AddAttribute(4, "class", "d-block py-1");
            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "class", IconCssClass);
            builder.CloseElement();
            builder.AddContent(7, " " + Text + " ");
            builder.AddContent(8, ChildContent);
            builder.CloseElement();
            // Child nodes are always drawn open, with no way to collapse them. DevExpress draws a
            // node's children only while that node is expanded.
            if (Nodes != null)
            {
                builder.OpenElement(9, "ul");
                builder.AddAttribute(10, "class", "list-unstyled pl-3 ps-3");
                builder.AddContent(11, Nodes);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }
}
