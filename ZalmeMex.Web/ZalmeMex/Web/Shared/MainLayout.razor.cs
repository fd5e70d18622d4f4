/*
 * Lays out the app shell as a DevExpress grid with header, sidebar and content areas. It switches
 * between a stacked single-column layout and a two-column desktop layout when a width breakpoint
 * changes. On initialization it configures web settings, sends the user to the login page if a
 * cookie is absent, and otherwise loads currencies, tax rates, units, countries and the
 * authenticated user in turn. These values are cascaded to the page body, and a spinner stands in
 * for the body until the user is loaded. Sidebar state is shared: the Header's toggle writes
 * IsSidebarExpanded, which drives the row areas and the NavMenu class, and navigation on mobile
 * collapses it.
 */
using System;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Services;

namespace ZalmeMex.Web.Shared;

public class MainLayout : LayoutComponentBase
{
    private const string ScopeAttribute = "b-mk382fmeb0";

    [CascadingParameter]
    private RequestHandler _requestHandler { get; init; }
    [Inject]
    private StorageFactory _storageFactory { get; set; }
    [Inject]
    private ClientProvider _clientProvider { get; set; }
    [Inject]
    private NavigationManager _navigationManager { get; set; }
    /// <summary>
    /// These stay null until OnInitializedAsync fills them. They are cascaded by type to the body.
    /// </summary>
    private ICollection<CurrencyDto> _curr { get; set; }
    private ICollection<TaxRateDto> _taxRates { get; set; }
    private ICollection<MeasurementUnitDto> _units { get; set; }
    private ICollection<CountryDto> _countries { get; set; }
    private UserDto _user { get; set; }
    /// <summary>
    /// The sidebar starts expanded to match the desktop layout; the IsMobileLayout setter overrides
    /// this whenever the breakpoint reports.
    /// </summary>
    private bool _isSidebarExpanded = true;
    public bool ThemeSwitcherShown
    {
        get
        {
            return themeSwitcherShown;
        }
        set
        {
            themeSwitcherShown = value;
            InvokeAsync(StateHasChanged);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxLayoutBreakpoint>(0);
        builder.AddAttribute(1, "MaxWidth", (int?)1200);
        // The breakpoint reports through IsActiveChanged whether the viewport matches its MaxWidth
        // of 1200. That report sets IsMobileLayout, which in turn resets the sidebar state.
        builder.AddAttribute(2, "IsActive", IsMobileLayout);
        builder.AddAttribute(3, "IsActiveChanged", EventCallback.Factory.Create<bool>(this, value => { IsMobileLayout = value; }));
        builder.CloseComponent();
        builder.AddMarkupContent(4, "\r\n");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "page");
        builder.AddAttribute(7, ScopeAttribute);
        builder.OpenComponent<DxGridLayout>(8);
        builder.AddAttribute(9, "CssClass", "page-layout");
        builder.AddAttribute(10, "Rows", new RenderFragment(BuildRows));
        // The gaps in sequence numbers (27, 32) leave 11–26 for BuildRows and 28–31 for
        // BuildColumns.
        builder.AddAttribute(27, "Columns", new RenderFragment(BuildColumns));
        builder.AddAttribute(32, "Items", new RenderFragment(BuildItems));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// On mobile, three single-area rows stack header, sidebar and content. On desktop, two rows
    /// name two areas each: the header spans both columns, then either "sidebar content" or, when
    /// the sidebar is collapsed, "content content", so the content fills the full width.
    /// </summary>
    private void BuildRows(RenderTreeBuilder builder)
    {
        if (IsMobileLayout)
        {
            builder.OpenComponent<DxGridLayoutRow>(11);
            builder.AddAttribute(12, "Areas", "header");
            builder.AddAttribute(13, "Height", "auto");
            builder.CloseComponent();
            builder.AddMarkupContent(14, "\r\n                ");
            builder.OpenComponent<DxGridLayoutRow>(15);
            builder.AddAttribute(16, "Areas", "sidebar");
            builder.AddAttribute(17, "Height", "auto");
            builder.CloseComponent();
            builder.AddMarkupContent(18, "\r\n                ");
            builder.OpenComponent<DxGridLayoutRow>(19);
            builder.AddAttribute(20, "Areas", "content");
            builder.CloseComponent();
            return;
        }
        builder.OpenComponent<DxGridLayoutRow>(21);
        builder.AddAttribute(22, "Areas", "header header");
        builder.AddAttribute(23, "Height", "auto");
        builder.CloseComponent();
        builder.AddMarkupContent(24, "\r\n                ");
        builder.OpenComponent<DxGridLayoutRow>(25);
        builder.AddAttribute(26, "Areas", IsSidebarExpanded ? "sidebar content" : "content content");
        builder.CloseComponent();
    }

    /// <summary>
    /// Columns exist only on desktop: an auto-width first column for the sidebar and a second
    /// column taking the rest. With no columns on mobile, the grid has one column.
    /// </summary>
    private void BuildColumns(RenderTreeBuilder builder)
    {
        if (!IsMobileLayout)
        {
            builder.OpenComponent<DxGridLayoutColumn>(28);
            builder.AddAttribute(29, "Width", "auto");
            builder.CloseComponent();
            builder.AddMarkupContent(30, "\r\n                ");
            builder.OpenComponent<DxGridLayoutColumn>(31);
            builder.CloseComponent();
        }
    }

    private void BuildItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayoutItem>(33);
        builder.AddAttribute(34, "Area", "header");
        builder.AddAttribute(35, "Template", new RenderFragment(template =>
        {
            template.OpenComponent<Header>(36);
            template.AddAttribute(37, "ToggleOn", IsSidebarExpanded);
            // Two-way binding: Header flips its ToggleOn and this callback writes the result into
            // IsSidebarExpanded.
            template.AddAttribute(38, "ToggleOnChanged", EventCallback.Factory.Create<bool>(this, value => { IsSidebarExpanded = value; }));
            template.AddComponentReferenceCapture(39, component => _header = (Header)component);
            template.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(40, "\r\n            ");

        builder.OpenComponent<DxGridLayoutItem>(41);
        builder.AddAttribute(42, "Area", "sidebar");
        builder.AddAttribute(43, "Template", new RenderFragment(template =>
        {
            template.OpenComponent<NavMenu>(44);
            template.AddAttribute(45, "StateCssClass", NavMenuCssClass);
            template.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(46, "\r\n            ");

        builder.OpenComponent<DxGridLayoutItem>(47);
        builder.AddAttribute(48, "Area", "content");
        builder.AddAttribute(49, "CssClass", "content px-4");
        // Five cascading values are nested, with currencies outermost and countries innermost
        // around BuildContent. Each level uses four sequence numbers (51, 55, 59, 63, 67) to match
        // AddCascadingValue's sequence to sequence+3.
        builder.AddAttribute(50, "Template", new RenderFragment(template =>
            AddCascadingValue(template, 51, _curr, currencies =>
                AddCascadingValue(currencies, 55, _units, units =>
                    AddCascadingValue(units, 59, _taxRates, taxRates =>
                        AddCascadingValue(taxRates, 63, _user, user =>
                            AddCascadingValue(user, 67, _countries, BuildContent)))))));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses sequence through sequence+3. IsFixed tells Blazor not to track subscribers, so later
    /// changes to value are not pushed to descendants that already read it.
    /// </summary>
    private static void AddCascadingValue<TValue>(RenderTreeBuilder builder, int sequence, TValue value, RenderFragment childContent)
    {
        builder.OpenComponent<CascadingValue<TValue>>(sequence);
        builder.AddAttribute(sequence + 1, "Value", value);
        builder.AddAttribute(sequence + 2, "IsFixed", true);
        builder.AddAttribute(sequence + 3, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// The body appears only once _user is non-null. Because the user is loaded last, every
    /// cascaded list is already set when the body's components first read their fixed cascading
    /// values. Until then, or if loading never reaches the user, the spinner stays.
    /// </summary>
    private void BuildContent(RenderTreeBuilder builder)
    {
        if (_user != null)
        {
            builder.AddContent(71, Body);
            return;
        }
        builder.OpenElement(72, "div");
        builder.AddAttribute(73, "class", "loading-spinner-container spinner-overlay spinner-overlay--page-data");
        builder.AddAttribute(74, ScopeAttribute);
        builder.OpenElement(75, "div");
        builder.AddAttribute(76, "class", "loading-spinner-container__inner");
        builder.AddAttribute(77, ScopeAttribute);
        builder.AddMarkupContent(78, "<div class=\"spinner-box\" b-mk382fmeb0><div class=\"spinner\" b-mk382fmeb0></div></div>\r\n                                                    ");
        builder.OpenElement(79, "div");
        builder.AddAttribute(80, "class", "spinner-tag");
        builder.AddAttribute(81, ScopeAttribute);
        builder.OpenElement(82, "span");
        builder.AddAttribute(83, ScopeAttribute);
        builder.AddContent(84, Captions.Downloading_input_data + "...");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Blazor calls OnInitialized first, then this method. The shell renders once at the first
    /// incomplete await (showing the spinner) and again when the method completes.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await SettingsWeb.Configure(_storageFactory);
        // Only the presence of the cookie is checked, not its content.
        var hasLoggedInBefore = await _storageFactory.Cookies.GetItem<string>("zalmeMexApi") != null;

        if (!hasLoggedInBefore)
        {
            // Returning here leaves every loaded field null, so the spinner shows until the login
            // page takes over.
            _navigationManager.NavigateTo("/login", false);
            return;
        }
        // The calls are awaited one after another. If one throws, the later ones are not reached
        // and _user stays null.
        var currencies = await _clientProvider.Provide<ICurrencyClient>().FindAll();
        _curr = currencies;
        var taxRates = await _clientProvider.Provide<ITaxRateClient>().FindAll();
        _taxRates = taxRates;
        var units = await _clientProvider.Provide<IMeasurementUnitClient>().FindAll(new MeasurementUnitFilterDto());
        _units = units;
        var countries = await _clientProvider.Provide<ICountryClient>().FindAll();
        _countries = countries;
        var user = await _clientProvider.Provide<IUserClient>().AuthenticatedUser();
        _user = user;
    }

    /// <summary>
    /// This stays null until IsSidebarExpanded actually changes. Example: on desktop, the
    /// breakpoint reports false, IsMobileLayout sets the sidebar to true, which already matches, so
    /// no class is assigned.
    /// </summary>
    private string NavMenuCssClass { get; set; }

    /// <summary>
    /// Any breakpoint report resets the sidebar: mobile collapses it and desktop expands it,
    /// discarding the last header toggle.
    /// </summary>
    private bool IsMobileLayout
    {
        get => _isMobileLayout;
        set
        {
            _isMobileLayout = value;
            IsSidebarExpanded = !_isMobileLayout;
        }
    }
    private bool IsSidebarExpanded
    {
        get => _isSidebarExpanded;
        set
        {
            // The guard updates NavMenuCssClass only on a real change, which is why the class can
            // remain null at startup.
            if (_isSidebarExpanded != value)
            {
                NavMenuCssClass = value ? "expand" : "collapse";
                _isSidebarExpanded = value;

            }
        }
    }
    private Header _header;
    private bool themeSwitcherShown = false;

    protected override void OnInitialized() => _navigationManager.LocationChanged += OnLocationChanged;
    /// <summary>
    /// After each navigation on mobile, the sidebar collapses so the new page is not covered. The
    /// rerender is queued through InvokeAsync onto the component's dispatcher.
    /// </summary>
    private async void OnLocationChanged(object sender, LocationChangedEventArgs args)
    {
        if (IsMobileLayout)
        {
            IsSidebarExpanded = false;
            await InvokeAsync(StateHasChanged);
        }
    }

    /// <summary>
    /// Removes the handler added in OnInitialized.
    /// </summary>
    public void Dispose() => _navigationManager.LocationChanged -= OnLocationChanged;

    private bool _isMobileLayout;

}
