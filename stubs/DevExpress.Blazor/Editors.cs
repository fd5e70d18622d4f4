// Stand-in for DevExpress Blazor (used by ZalmeMex.Web): the data editors drawn as plain inputs.
// Each raises its *Changed callback with the new value and tells the surrounding EditForm's
// EditContext that the bound field changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public abstract class DxEditorBase : ComponentBase
    {
        [CascadingParameter] private EditContext CascadedEditContext { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public string CssClass { get; set; }
        [Parameter] public string NullText { get; set; }
        /// <summary>
        /// ClearButtonDisplayMode is never read, so no clear button is drawn in any editor here,
        /// unlike the DevExpress editors, which show one when it is enabled.
        /// </summary>
        [Parameter] public DataEditorClearButtonDisplayMode ClearButtonDisplayMode { get; set; }
        [Parameter] public BindValueMode BindValueMode { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        protected string ChangeEvent => BindValueMode == BindValueMode.OnInput ? "oninput" : "onchange";

        protected void NotifyFieldChanged<TField>(Expression<Func<TField>> expression)
        {
            if (CascadedEditContext != null && expression != null)
            {
                CascadedEditContext.NotifyFieldChanged(FieldIdentifier.Create(expression));
            }
        }

        protected void OpenInput(RenderTreeBuilder builder, string element, string type)
        {
            builder.OpenElement(0, element);
            builder.AddMultipleAttributes(1, Attributes);
            if (type != null)
            {
                builder.AddAttribute(2, "type", type);
            }
            builder.AddAttribute(3, "class", ("form-control " + CssClass).Trim());
            builder.AddAttribute(4, "disabled", !Enabled);
            builder.AddAttribute(5, "placeholder", NullText);
        }
    }

    public class DxTextBox : DxEditorBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<string> TextChanged { get; set; }
        [Parameter] public Expression<Func<string>> TextExpression { get; set; }
        [Parameter] public string Id { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            OpenInput(builder, "input", "text");
            builder.AddAttribute(10, "id", Id);
            builder.AddAttribute(11, "value", Text);
            builder.AddAttribute(12, ChangeEvent, EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            builder.CloseElement();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            Text = e.Value as string;
            await TextChanged.InvokeAsync(Text);
            NotifyFieldChanged(TextExpression);
        }
    }

    public class DxMemo : DxEditorBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<string> TextChanged { get; set; }
        [Parameter] public Expression<Func<string>> TextExpression { get; set; }
        [Parameter] public int Rows { get; set; } = 3;
        [Parameter] public int Columns { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            OpenInput(builder, "textarea", null);
            builder.AddAttribute(10, "rows", Rows);
            if (Columns > 0)
            {
                builder.AddAttribute(11, "cols", Columns);
            }
            builder.AddAttribute(12, "value", Text);
            builder.AddAttribute(13, ChangeEvent, EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            builder.CloseElement();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            Text = e.Value as string;
            await TextChanged.InvokeAsync(Text);
            NotifyFieldChanged(TextExpression);
        }
    }

    public class DxMaskedInput<T> : DxEditorBase
    {
        [Parameter] public T Value { get; set; }
        [Parameter] public EventCallback<T> ValueChanged { get; set; }
        [Parameter] public Expression<Func<T>> ValueExpression { get; set; }
        /// <summary>
        /// Mask is never applied: the input accepts any text, and only text that BindConverter can
        /// turn into T reaches ValueChanged. DevExpress's DxMaskedInput restricts and formats the
        /// input by the mask.
        /// </summary>
        [Parameter] public string Mask { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            OpenInput(builder, "input", "text");
            builder.AddAttribute(10, "value", BindConverter.FormatValue(Value, CultureInfo.CurrentCulture));
            builder.AddAttribute(11, ChangeEvent, EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            builder.CloseElement();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            if (BindConverter.TryConvertTo<T>(e.Value, CultureInfo.CurrentCulture, out var value))
            {
                Value = value;
                await ValueChanged.InvokeAsync(Value);
                NotifyFieldChanged(ValueExpression);
            }
        }
    }

    /// <summary>
    /// A number input; Increment is its step, MinValue/MaxValue its bounds.
    /// </summary>
    public class DxSpinEdit<T> : DxEditorBase
    {
        [Parameter] public T Value { get; set; }
        [Parameter] public EventCallback<T> ValueChanged { get; set; }
        [Parameter] public Expression<Func<T>> ValueExpression { get; set; }
        [Parameter] public T Increment { get; set; }
        [Parameter] public T MinValue { get; set; }
        [Parameter] public T MaxValue { get; set; }
        /// <summary>
        /// DisplayFormat is never read, so the value shows in invariant form rather than formatted
        /// as DevExpress's DxSpinEdit would show it.
        /// </summary>
        [Parameter] public string DisplayFormat { get; set; }
        /// <summary>
        /// ShowSpinButtons is never read; whether spin arrows appear depends only on how the
        /// browser draws a number input.
        /// </summary>
        [Parameter] public bool ShowSpinButtons { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            OpenInput(builder, "input", "number");
            builder.AddAttribute(10, "step", Invariant(Increment) ?? "any");
            builder.AddAttribute(11, "min", Invariant(MinValue));
            builder.AddAttribute(12, "max", Invariant(MaxValue));
            builder.AddAttribute(13, "value", Invariant(Value));
            builder.AddAttribute(14, ChangeEvent, EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            builder.CloseElement();
        }

        private static string Invariant(T value)
        {
            return value is IFormattable formattable
                ? formattable.ToString(null, CultureInfo.InvariantCulture)
                : value?.ToString();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            if (BindConverter.TryConvertTo<T>(e.Value, CultureInfo.InvariantCulture, out var value))
            {
                Value = value;
                await ValueChanged.InvokeAsync(Value);
                NotifyFieldChanged(ValueExpression);
            }
        }
    }

    public class DxDateEdit<T> : DxEditorBase
    {
        [Parameter] public T Date { get; set; }
        [Parameter] public EventCallback<T> DateChanged { get; set; }
        [Parameter] public Expression<Func<T>> DateExpression { get; set; }
        [Parameter] public T Value { get => Date; set => Date = value; }
        [Parameter] public EventCallback<T> ValueChanged { get; set; }
        [Parameter] public Expression<Func<T>> ValueExpression { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            OpenInput(builder, "input", "date");
            builder.AddAttribute(10, "value", Date is DateTime date ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null);
            builder.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            builder.CloseElement();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            if (BindConverter.TryConvertTo<T>(e.Value, CultureInfo.InvariantCulture, out var value))
            {
                Date = value;
                await DateChanged.InvokeAsync(Date);
                await ValueChanged.InvokeAsync(Date);
                NotifyFieldChanged(DateExpression ?? ValueExpression);
            }
        }
    }

    public class DxCheckBox<T> : DxEditorBase
    {
        [Parameter] public T Checked { get; set; }
        [Parameter] public EventCallback<T> CheckedChanged { get; set; }
        [Parameter] public Expression<Func<T>> CheckedExpression { get; set; }
        /// <summary>
        /// Alignment and ContentAlignment are never read; the box is always drawn before
        /// ChildContent.
        /// </summary>
        [Parameter] public CheckBoxContentAlignment Alignment { get; set; }
        [Parameter] public CheckBoxContentAlignment ContentAlignment { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", CssClass);
            builder.OpenElement(2, "input");
            builder.AddMultipleAttributes(3, Attributes);
            builder.AddAttribute(4, "type", "checkbox");
            builder.AddAttribute(5, "disabled", !Enabled);
            builder.AddAttribute(6, "checked", Checked is true);
            builder.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            builder.CloseElement();
            builder.AddContent(8, ChildContent);
            builder.CloseElement();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            if (BindConverter.TryConvertTo<T>(e.Value, CultureInfo.InvariantCulture, out var value))
            {
                Checked = value;
                await CheckedChanged.InvokeAsync(Checked);
                NotifyFieldChanged(CheckedExpression);
            }
        }
    }

    /// <summary>
    /// A select list over Data. The option text is TextFieldName of the item (or the item itself);
    /// the value handed back is ValueFieldName of the item, or the item itself when no
    /// ValueFieldName is given. The empty option clears the value.
    /// </summary>
    public class DxComboBox<TData, TValue> : DxEditorBase
    {
        [Parameter] public IEnumerable<TData> Data { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public string ValueFieldName { get; set; }
        /// <summary>
        /// FilteringMode is never read: the combo box is a plain select, so users cannot type to
        /// filter the items, unlike DevExpress's DxComboBox.
        /// </summary>
        [Parameter] public DataGridFilteringMode FilteringMode { get; set; }
        [Parameter] public EventCallback<bool> DropDownVisibleChanged { get; set; }

        private List<TData> _items = new List<TData>();

        protected override void OnParametersSet()
        {
            _items = Data?.ToList() ?? new List<TData>();
        }

        private TValue ValueOf(TData item)
        {
            return ValueFieldName == null ? (TValue)(object)item : (TValue)DataPath.GetValue(item, ValueFieldName);
        }

        private string TextOf(TData item)
        {
            return TextFieldName == null
                ? Convert.ToString(item, CultureInfo.CurrentCulture)
                : Convert.ToString(DataPath.GetValue(item, TextFieldName), CultureInfo.CurrentCulture);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var selectedIndex = _items.FindIndex(i => Equals(ValueOf(i), Value));
            OpenInput(builder, "select", null);
            builder.AddAttribute(10, "value", selectedIndex.ToString(CultureInfo.InvariantCulture));
            builder.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            // DropDownVisibleChanged fires when the select gains or loses focus, not when a
            // drop-down list opens or closes as in DevExpress's DxComboBox.
            builder.AddAttribute(12, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, () => DropDownVisibleChanged.InvokeAsync(true)));
            builder.AddAttribute(13, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, () => DropDownVisibleChanged.InvokeAsync(false)));
            builder.OpenElement(14, "option");
            builder.AddAttribute(15, "value", "-1");
            builder.AddAttribute(16, "selected", selectedIndex < 0);
            builder.AddContent(17, NullText);
            builder.CloseElement();
            for (var index = 0; index < _items.Count; index++)
            {
                builder.OpenElement(18, "option");
                builder.AddAttribute(19, "value", index.ToString(CultureInfo.InvariantCulture));
                builder.AddAttribute(20, "selected", index == selectedIndex);
                builder.AddContent(21, TextOf(_items[index]));
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        private async Task OnChange(ChangeEventArgs e)
        {
            var index = int.Parse(e.Value as string ?? "-1", CultureInfo.InvariantCulture);
            Value = index >= 0 && index < _items.Count ? ValueOf(_items[index]) : default;
            await ValueChanged.InvokeAsync(Value);
            NotifyFieldChanged(ValueExpression);
        }
    }
}
