// Stand-in for DevExpress Blazor (used by ZalmeMex.Web): button, toolbar and popup. Buttons raise
// their Click callbacks; a popup is a dialog-like div drawn while Visible.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Blazor.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    internal static class ToolbarItemCss
    {
        public static string Get(ToolbarItemAlignment alignment, bool beginGroup)
        {
            return "dx-toolbar-item d-inline-block"
                + (alignment == ToolbarItemAlignment.Right ? " dx-toolbar-item-right" : string.Empty)
                + (beginGroup ? " dx-toolbar-item-begin-group" : string.Empty);
        }

        public static string Button(ButtonRenderStyle renderStyle)
        {
            switch (renderStyle)
            {
                case ButtonRenderStyle.Primary:
                    return "btn btn-primary";
                case ButtonRenderStyle.Secondary:
                    return "btn btn-secondary";
                case ButtonRenderStyle.Link:
                    return "btn btn-link";
                case ButtonRenderStyle.Danger:
                    return "btn btn-danger";
                case ButtonRenderStyle.Dark:
                    return "btn btn-dark";
                default:
                    return "btn btn-light";
            }
        }
    }

    public class DxButton : ComponentBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> Click { get; set; }
        [Parameter] public ButtonRenderStyle RenderStyle { get; set; } = ButtonRenderStyle.Primary;
        [Parameter] public bool SubmitFormOnClick { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public string CssClass { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public ButtonIconPosition IconPosition { get; set; }
        [Parameter] public string Id { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "type", SubmitFormOnClick ? "submit" : "button");
            builder.AddAttribute(3, "id", Id);
            builder.AddAttribute(4, "class", (ToolbarItemCss.Button(RenderStyle) + " " + CssClass).Trim());
            builder.AddAttribute(5, "disabled", !Enabled);
            builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => Click.InvokeAsync(e)));
            if (IconCssClass != null && IconPosition == ButtonIconPosition.BeforeText)
            {
                AddIcon(builder, 7);
            }
            builder.AddContent(8, Text);
            builder.AddContent(9, ChildContent);
            if (IconCssClass != null && IconPosition == ButtonIconPosition.AfterText)
            {
                AddIcon(builder, 10);
            }
            builder.CloseElement();
        }

        private void AddIcon(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenElement(sequence, "span");
            builder.AddAttribute(sequence + 1, "class", IconCssClass);
            builder.CloseElement();
        }
    }

    public class DxToolbar : ComponentBase
    {
        [Parameter] public string Title { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// This stub ignores ItemRenderStyleMode, so it does not change how the items look. In
        /// DevExpress it sets the default look of the toolbar's items.
        /// </summary>
        [Parameter] public ToolbarRenderStyleMode ItemRenderStyleMode { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "class", "dx-toolbar d-flex flex-wrap align-items-center");
            if (Title != null)
            {
                builder.OpenElement(3, "span");
                builder.AddAttribute(4, "class", "dx-toolbar-title mr-3 me-3");
                builder.AddContent(5, Title);
                builder.CloseElement();
            }
            builder.AddContent(6, Items);
            builder.AddContent(7, ChildContent);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// A toolbar button. With Items it opens a drop-down of its sub-items; with a ChildContent
    /// template that content stands in place of the text.
    /// </summary>
    public class DxToolbarItem : ComponentBase, IToolbarItemInfo
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public string Name { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public EventCallback<ToolbarItemClickEventArgs> Click { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool BeginGroup { get; set; }
        /// <summary>
        /// This stub ignores GroupName and RenderStyleMode and has no checked state. Items that
        /// share a group name therefore do not toggle as one set, as DevExpress toolbar items do.
        /// </summary>
        [Parameter] public string GroupName { get; set; }
        [Parameter] public ToolbarItemAlignment Alignment { get; set; }
        [Parameter] public ButtonRenderStyle RenderStyle { get; set; }
        [Parameter] public ToolbarItemRenderStyleMode RenderStyleMode { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public RenderFragment<IToolbarItemInfo> ChildContent { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        private bool _open;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", ToolbarItemCss.Get(Alignment, BeginGroup) + " position-relative");
            builder.OpenElement(2, "button");
            builder.AddMultipleAttributes(3, Attributes);
            builder.AddAttribute(4, "type", "button");
            builder.AddAttribute(5, "class", ToolbarItemCss.Button(RenderStyle) + " btn-sm");
            builder.AddAttribute(6, "disabled", !Enabled);
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
            if (IconCssClass != null)
            {
                builder.OpenElement(8, "span");
                builder.AddAttribute(9, "class", IconCssClass);
                builder.CloseElement();
            }
            if (ChildContent != null)
            {
                builder.AddContent(10, ChildContent(this));
            }
            else
            {
                builder.AddContent(11, Text == null ? null : " " + Text);
            }
            builder.CloseElement();
            // The drop-down closes only when this item is clicked again. A click elsewhere or on a
            // sub-item leaves it open, whereas DevExpress closes it.
            if (Items != null && _open)
            {
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "dx-toolbar-dropdown");
                builder.AddContent(14, Items);
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        private async Task OnClick(MouseEventArgs e)
        {
            if (Attributes != null && Attributes.TryGetValue("onclick", out var onclick) && onclick is EventCallback<MouseEventArgs> callback)
            {
                await callback.InvokeAsync(e);
            }
            if (Items != null)
            {
                _open = !_open;
            }
            await Click.InvokeAsync(new ToolbarItemClickEventArgs(Name ?? Text, e));
        }
    }

    /// <summary>
    /// Drawn while Visible, as a fixed dialog with a header (text and close button), a body (ChildContent,
    /// BodyContentTemplate or BodyText) and an optional footer.
    /// </summary>
    public class DxPopup : ComponentBase, IPopupElementInfo
    {
        [Inject] private IServiceProvider Services { get; set; }
        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
        [Parameter] public string HeaderText { get; set; }
        [Parameter] public string BodyText { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> BodyContentTemplate { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> FooterContentTemplate { get; set; }
        [Parameter] public bool ShowFooter { get; set; }
        [Parameter] public bool ShowCloseButton { get; set; } = true;
        [Parameter] public bool CloseOnEscape { get; set; } = true;
        [Parameter] public bool CloseOnOutsideClick { get; set; } = true;
        [Parameter] public EventCallback<PopupClosedEventArgs> Closed { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public string MinWidth { get; set; }
        [Parameter] public string MinHeight { get; set; }
        [Parameter] public HorizontalAlignment? HorizontalAlignment { get; set; }
        [Parameter] public VerticalAlignment? VerticalAlignment { get; set; }
        [Parameter] public string CssClass { get; set; }
        [Parameter] public string Id { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        /// <summary>
        /// True once the popup has been shown.
        /// </summary>
        public bool IsInitialized { get; private set; }

        public Task ShowAsync()
        {
            return SetVisible(true);
        }

        public Task CloseAsync()
        {
            return SetVisible(false);
        }

        private async Task SetVisible(bool visible)
        {
            if (Visible == visible)
            {
                return;
            }
            Visible = visible;
            await VisibleChanged.InvokeAsync(visible);
            if (!visible)
            {
                await Closed.InvokeAsync(new PopupClosedEventArgs());
            }
            await InvokeAsync(StateHasChanged);
        }

        protected override void OnParametersSet()
        {
            IsInitialized |= Visible;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!Visible)
            {
                return;
            }
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "dx-popup-backdrop");
            builder.AddAttribute(2, "style", "position:fixed;inset:0;background:rgba(0,0,0,.3);z-index:1040;display:flex;overflow:auto;"
                + "justify-content:" + (HorizontalAlignment == Blazor.HorizontalAlignment.Left ? "flex-start" : HorizontalAlignment == Blazor.HorizontalAlignment.Right ? "flex-end" : "center") + ";"
                + "align-items:" + (VerticalAlignment == Blazor.VerticalAlignment.Top ? "flex-start" : VerticalAlignment == Blazor.VerticalAlignment.Bottom ? "flex-end" : "center"));
            if (CloseOnOutsideClick)
            {
                builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseAsync));
            }
            builder.OpenElement(4, "div");
            builder.AddMultipleAttributes(5, Attributes);
            builder.AddAttribute(6, "id", Id);
            builder.AddAttribute(7, "class", ("dx-popup card m-3 " + CssClass).Trim());
            builder.AddAttribute(8, "style", "width:" + (Width ?? "auto") + ";min-width:" + (MinWidth ?? "300px") + ";min-height:" + (MinHeight ?? "auto"));
            builder.AddEventStopPropagationAttribute(9, "onclick", true);
            // Escape is caught only by the card's own keydown handler, and nothing moves focus
            // into the card. The popup therefore closes on Escape only while focus is inside it,
            // whereas DevExpress closes an open popup on Escape.
            if (CloseOnEscape)
            {
                builder.AddAttribute(10, "tabindex", "-1");
                builder.AddAttribute(11, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e => e.Key == "Escape" ? CloseAsync() : Task.CompletedTask));
            }
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "card-header d-flex");
            builder.OpenElement(14, "span");
            builder.AddAttribute(15, "class", "flex-grow-1");
            builder.AddContent(16, HeaderText);
            builder.CloseElement();
            if (ShowCloseButton)
            {
                builder.OpenElement(17, "button");
                builder.AddAttribute(18, "type", "button");
                builder.AddAttribute(19, "class", "btn-close close");
                builder.AddAttribute(20, "aria-label", Localization().GetString("Popup_Close"));
                builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseAsync));
                builder.AddContent(22, "×");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card-body");
            builder.AddContent(25, BodyText);
            builder.AddContent(26, ChildContent);
            if (BodyContentTemplate != null)
            {
                builder.AddContent(27, BodyContentTemplate(this));
            }
            builder.CloseElement();
            if (ShowFooter && FooterContentTemplate != null)
            {
                builder.OpenElement(28, "div");
                builder.AddAttribute(29, "class", "card-footer text-right text-end");
                builder.AddContent(30, FooterContentTemplate(this));
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        private IDxLocalizationService Localization()
        {
            return (IDxLocalizationService)Services.GetService(typeof(IDxLocalizationService)) ?? new DxLocalizationService();
        }
    }
}
