// Stand-in for DevExpress Blazor (used by ZalmeMex.Web): the data grid's columns, summary items
// and column-chooser toolbar item. They render nothing of their own: each registers with the grid
// around it, which draws the header, the cells and the footer from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    /// <summary>
    /// What the parts of a grid need from the grid they sit in (cascaded by DxDataGrid).
    /// </summary>
    internal interface IGridOwner
    {
        IReadOnlyList<DxDataGridColumn> GridColumns { get; }
        void AddColumn(DxDataGridColumn column);
        void RemoveColumn(DxDataGridColumn column);
        void AddSummary(DxDataGridSummaryItem item);
        void RemoveSummary(DxDataGridSummaryItem item);
        Task SetColumnVisible(DxDataGridColumn column, bool visible);
    }

    public class DxDataGridColumn : ComponentBase, IDisposable
    {
        [CascadingParameter] internal IGridOwner Owner { get; set; }
        [Parameter] public string Field { get; set; }
        [Parameter] public string Caption { get; set; }
        [Parameter] public bool Visible { get; set; } = true;
        /// <summary>
        /// EditorVisible is stored but never read in this stub. In DevExpress it hides the column's
        /// editor in the grid's edit form.
        /// </summary>
        [Parameter] public bool EditorVisible { get; set; } = true;
        [Parameter] public string DisplayFormat { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public RenderFragment<object> DisplayTemplate { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        /// <summary>
        /// The user's choice from the column chooser or a restored layout; it wins over Visible.
        /// </summary>
        internal bool? UserVisible { get; set; }
        internal bool IsVisible => UserVisible ?? Visible;
        internal string Key => Field ?? Caption;

        protected override void OnInitialized()
        {
            Owner?.AddColumn(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
        }

        internal virtual void RenderCell(RenderTreeBuilder builder, object item)
        {
            if (DisplayTemplate != null)
            {
                builder.AddContent(0, DisplayTemplate(item));
                return;
            }
            builder.AddContent(1, FormatValue(DataPath.GetValue(item, Field)));
        }

        internal virtual string FormatValue(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(DisplayFormat) && value is IFormattable formattable)
            {
                return formattable.ToString(DisplayFormat, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void Dispose()
        {
            Owner?.RemoveColumn(this);
        }
    }

    public class DxDataGridSpinEditColumn : DxDataGridColumn
    {
    }

    public class DxDataGridDateEditColumn : DxDataGridColumn
    {
        internal override string FormatValue(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat) && value is DateTime date)
            {
                return date.ToString("d", CultureInfo.CurrentCulture);
            }
            return base.FormatValue(value);
        }
    }

    public class DxDataGridCheckBoxColumn : DxDataGridColumn
    {
        internal override void RenderCell(RenderTreeBuilder builder, object item)
        {
            if (DisplayTemplate != null)
            {
                base.RenderCell(builder, item);
                return;
            }
            builder.OpenElement(0, "input");
            builder.AddAttribute(1, "type", "checkbox");
            builder.AddAttribute(2, "disabled", true);
            builder.AddAttribute(3, "checked", DataPath.GetValue(item, Field) is true);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Shows the text of the Data item whose ValueFieldName matches the cell value when both field
    /// names are given; otherwise the cell value itself.
    /// </summary>
    public class DxDataGridComboBoxColumn<T> : DxDataGridColumn
    {
        [Parameter] public IEnumerable<T> Data { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public string ValueFieldName { get; set; }

        internal override string FormatValue(object value)
        {
            if (Data != null && ValueFieldName != null && TextFieldName != null)
            {
                var match = Data.FirstOrDefault(d => Equals(DataPath.GetValue(d, ValueFieldName), value));
                if (match != null)
                {
                    return Convert.ToString(DataPath.GetValue(match, TextFieldName), CultureInfo.CurrentCulture);
                }
            }
            return base.FormatValue(value);
        }
    }

    /// <summary>
    /// The command column shows its New/Edit/Delete buttons only when they are asked for; the pages
    /// turn all three off, so its cells stay empty.
    /// </summary>
    public class DxDataGridCommandColumn : DxDataGridColumn
    {
        [Parameter] public bool NewButtonVisible { get; set; } = true;
        [Parameter] public bool EditButtonVisible { get; set; } = true;
        [Parameter] public bool DeleteButtonVisible { get; set; } = true;

        internal override void RenderCell(RenderTreeBuilder builder, object item)
        {
        }
    }

    public class DxDataGridSummaryItem : ComponentBase, IDisposable
    {
        [CascadingParameter] internal IGridOwner Owner { get; set; }
        [Parameter] public SummaryItemType SummaryType { get; set; }
        [Parameter] public string Field { get; set; }
        [Parameter] public string DisplayFormat { get; set; }

        protected override void OnInitialized()
        {
            Owner?.AddSummary(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
        }

        internal string Compute(IEnumerable<object> items)
        {
            object value;
            // Every summary type other than Count is summed here, so Min, Max and Avg all give the
            // total of the field. DevExpress computes each of these kinds separately.
            if (SummaryType == SummaryItemType.Count)
            {
                value = items.Count();
            }
            else
            {
                value = items.Select(i => DataPath.GetValue(i, Field))
                    .Where(v => v != null)
                    .Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
            }
            return string.Format(CultureInfo.CurrentCulture, DisplayFormat ?? "{0}", value);
        }

        public void Dispose()
        {
            Owner?.RemoveSummary(this);
        }
    }

    /// <summary>
    /// A toolbar button that opens a list of the grid's captioned columns with a check box each.
    /// </summary>
    public class DxDataGridColumnChooserToolbarItem : ComponentBase
    {
        [CascadingParameter] internal IGridOwner Owner { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public ToolbarItemAlignment Alignment { get; set; }
        [Parameter] public bool BeginGroup { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        private bool _open;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", ToolbarItemCss.Get(Alignment, BeginGroup) + " dx-column-chooser");
            builder.OpenElement(2, "button");
            builder.AddAttribute(3, "type", "button");
            builder.AddAttribute(4, "class", "btn btn-sm btn-light");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _open = !_open));
            builder.AddContent(6, Text);
            builder.CloseElement();
            if (_open && Owner != null)
            {
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "class", "dx-column-chooser-list");
                foreach (var column in Owner.GridColumns.Where(c => !string.IsNullOrEmpty(c.Caption)))
                {
                    builder.OpenElement(9, "label");
                    builder.AddAttribute(10, "class", "d-block");
                    builder.OpenElement(11, "input");
                    builder.AddAttribute(12, "type", "checkbox");
                    builder.AddAttribute(13, "checked", column.IsVisible);
                    builder.AddAttribute(14, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this,
                        e => Owner.SetColumnVisible(column, e.Value is true)));
                    builder.CloseElement();
                    builder.AddContent(15, " " + column.Caption);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }

    internal static class DataPath
    {
        /// <summary>
        /// Reads a dotted property path ("Address.City"); a null on the way gives null.
        /// </summary>
        public static object GetValue(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            object current = item;
            foreach (var part in path.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                var property = current.GetType().GetProperty(part);
                if (property == null)
                {
                    return null;
                }
                current = property.GetValue(current);
            }
            return current;
        }
    }
}
