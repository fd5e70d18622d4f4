/*
 * Renders the page's top bar: a card holding a DevExpress toolbar with a menu button, a theme
 * button and a user dropdown, followed by a ThemeSwitcher component. The menu button flips
 * ToggleOn and reports the new value through ToggleOnChanged, so the parent owns the sidebar
 * state. The theme button flips ThemeSwitcherShown, which is fed back into ThemeSwitcher as its
 * Shown value. The ThemeSwitcher reference is captured during rendering, so InitStyle can only be
 * used after the first render has set it.
 */
using System.Text.Json;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using ZalmeMex.Resources;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Services;

namespace ZalmeMex.Web.Shared;

public class Header : ComponentBase
{
    /// <summary>
    /// Scoped CSS selectors match on this attribute, so it is added to every element. The same
    /// literal is also written inside the raw markup strings below, so both must change together.
    /// </summary>
    private const string ScopeAttribute = "b-ou5juqz26s";

    [Inject]
    private ClientProvider _clientProvider { get; set; }
    [Inject]
    private NavigationManager _navigationManager { get; set; }
    [Inject]
    private StorageFactory _storageFactory { get; set; }
    [Parameter]
    public bool ToggleOn { get; set; }
    [Parameter]
    public EventCallback<bool> ToggleOnChanged { get; set; }
    [Parameter]
    public Action<bool> ShownChanged { get; set; }

    /// <summary>
    /// Sequence numbers must stay fixed per source position so the renderer can diff between
    /// renders. The jump from 10 to 36 leaves 11–35 for BuildToolbarItems, which fills the
    /// toolbar's Items fragment.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card w-100");
        builder.AddAttribute(2, ScopeAttribute);
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "card-body");
        builder.AddAttribute(5, "style", "padding: 0.25rem; font-size: 1.5rem;");
        builder.AddAttribute(6, ScopeAttribute);
        builder.OpenComponent<DxToolbar>(7);
        builder.AddAttribute(8, "ItemRenderStyleMode", ToolbarRenderStyleMode.Plain);
        builder.AddAttribute(9, "Title", "ZalmeMex");
        builder.AddAttribute(10, "Items", new RenderFragment(BuildToolbarItems));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(36, "\r\n");
        builder.OpenComponent<ThemeSwitcher.ThemeSwitcher>(37);
        builder.AddAttribute(38, "Shown", ThemeSwitcherShown);
        // The switcher reports visibility changes through this callback, and the setter schedules
        // a rerender, so the Shown value passed back in stays in step.
        builder.AddAttribute(39, "ShownChanged", new Action<bool>(value => ThemeSwitcherShown = value));
        builder.AddComponentReferenceCapture(40, reference => _themeSwitcher = (ThemeSwitcher.ThemeSwitcher)reference);
        builder.CloseComponent();
    }

    private void BuildToolbarItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxToolbarItem>(11);
        builder.AddAttribute(12, "Alignment", ToolbarItemAlignment.Default);
        // Passing this as the receiver makes Blazor rerender Header after the handler finishes.
        builder.AddAttribute(13, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnToggleClick));
        builder.AddAttribute(14, "ChildContent", new RenderFragment<IToolbarItemInfo>(context => content =>
            content.AddMarkupContent(15, "<span class=\"oi oi-menu\" style=\"font-size: 1.5rem\" b-ou5juqz26s></span>")));
        builder.CloseComponent();
        builder.AddMarkupContent(16, "\r\n                ");

        builder.OpenComponent<DxToolbarItem>(17);
        builder.AddAttribute(18, "Alignment", ToolbarItemAlignment.Right);
        builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleThemeSwitcherPanel));
        builder.AddAttribute(20, "href", "javascript:void(0);");
        builder.AddAttribute(21, "ChildContent", new RenderFragment<IToolbarItemInfo>(context => content =>
        {
            content.OpenElement(22, "div");
            // The bool is formatted into the class text, for example "theme-settings True" or
            // "theme-settings False".
            content.AddAttribute(23, "class", $"theme-settings {ThemeSwitcherShown}");
            content.AddAttribute(24, ScopeAttribute);
            content.AddMarkupContent(25, "<span class=\"oi oi-droplet\" style=\"font-size: 1.5rem\" b-ou5juqz26s></span>");
            content.CloseElement();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(26, "\r\n                ");

        builder.OpenComponent<DxToolbarItem>(27);
        builder.AddAttribute(28, "Alignment", ToolbarItemAlignment.Right);
        builder.AddAttribute(29, "href", "javascript:void(0);");
        builder.AddAttribute(30, "IconCssClass", "oi oi-person");
        // The third item is a dropdown whose only nested entry is Logout.
        builder.AddAttribute(31, "Items", new RenderFragment(items =>
        {
            items.OpenComponent<DxToolbarItem>(32);
            items.AddAttribute(33, "IconCssClass", "oi oi-account-logout");
            items.AddAttribute(34, "Text", Captions.Logout);
            items.AddAttribute(35, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, Logout));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private async Task OnToggleClick()
    {
        await Toggle();
    }

    private bool _themeSwitcherShown = false;
    private ThemeSwitcher.ThemeSwitcher _themeSwitcher;
    /// <summary>
    /// The setter queues StateHasChanged through InvokeAsync so the rerender runs on the
    /// component's dispatcher. The returned task is not awaited.
    /// </summary>
    public bool ThemeSwitcherShown
    {
        get
        {
            return _themeSwitcherShown;
        }
        set
        {
            _themeSwitcherShown = value;
            InvokeAsync(StateHasChanged);
        }
    }

    /// <summary>
    /// With no argument the current value is flipped; with an argument that value is used. The
    /// callback fires only on a real change. Example: with ToggleOn true, Toggle(true) does
    /// nothing, while Toggle() sets it to false and notifies the parent with false.
    /// </summary>
    private async Task Toggle(bool? value = null)
    {
        var next = value ?? !ToggleOn;
        if (ToggleOn != next)
        {
            ToggleOn = next;
            await ToggleOnChanged.InvokeAsync(ToggleOn);
        }
    }

    private void ToggleThemeSwitcherPanel()
    {
        ThemeSwitcherShown = !ThemeSwitcherShown;
    }

    private async Task Logout()
    {
        await _clientProvider.Logout();
    }

    /// <summary>
    /// Throws if called before the first render, because _themeSwitcher is still null until the
    /// reference capture runs.
    /// </summary>
    public async Task InitStyle(string theme)
    {
        await _themeSwitcher.OnItemClick(theme, false);
    }
}
