/*
 * Shows suppliers in a DevExpress grid, built by hand with RenderTreeBuilder, either as a full
 * page or as a compact picker when IsPopup is set. The grid pulls each page through LoadSuppliers,
 * which merges the grid's filter and sort with a fixed owner filter and asks the supplier client
 * only for the fields in _selectedFields. Outside popup mode, the grid layout is kept in local
 * storage under "suppliers", and the fields to fetch are derived from it. A layout change that
 * alters those fields triggers a reload. In popup mode, a row double-click or a supplier saved in
 * the embedded edit form raises SupplierChanged with that supplier.
 */
using DevExpress.Blazor;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Web.Components.Suppliers;
using ZalmeMex.Web.Helpers;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Pages;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;

namespace ZalmeMex.Web.Components.Suppliers;

public class SuppliersPartial : ComponentBase
{
    /// <summary>
    /// Captured on render, so it is null until the first render; LoadSuppliers uses it as a layout
    /// fallback, and the refresh handlers reload through it.
    /// </summary>
    private DxDataGrid<SupplierDto>? _gridSuppliers;
    /// <summary>
    /// Field names sent as SelectFields; null means not yet resolved, and LoadSuppliers then fills
    /// it from the layout on the first load.
    /// </summary>
    private string[]? _selectedFields;
    private SupplierEditPartial? _supplierEditPartial;
    /// <summary>
    /// Two-way bound to the edit popup's Visible, so closing the popup from its own UI writes false
    /// back here.
    /// </summary>
    private bool _popupSupplierEdit;
    private DxPopup? _supplierEditPartialPopup;
    /// <summary>
    /// Total row count from the last load, shown in the grid header.
    /// </summary>
    private int _count;
    /// <summary>
    /// Built once in OnInitialized and passed to every load as the base filter.
    /// </summary>
    private IList<DynamicFilter>? _initFilter;

    [Parameter]
    public bool IsPopup { get; set; }

    private bool _showSupplierFilterRow { get; set; }

    private SupplierDto? _currentSupplier { get; set; }

    [CascadingParameter] private ShippingOrdersEdit? _shippingOrderEdit { get; set; }
    /// <summary>
    /// Must cascade in before the grid loads, since LoadSuppliers dereferences it without a check;
    /// it is also re-cascaded into the edit form.
    /// </summary>
    [CascadingParameter] private RequestHandler? _requestHandler { get; init; }

    [Parameter] public EventCallback<SupplierDto?> SupplierChanged { get; set; }

    [Inject] private ToastService _toastService { get; set; } = null!;
    [Inject] private StorageFactory _storageFactory { get; set; } = null!;
    [Inject] private NavigationManager _navigationManager { get; set; } = null!;
    [Inject] private ClientProvider _clientProvider { get; set; } = null!;

    /// <summary>
    /// Read in OnInitialized for the owner filter, so it must be supplied before initialization.
    /// </summary>
    [CascadingParameter] private UserDto _user { get; init; } = null!;

    /// <summary>
    /// Sequence numbers are fixed literals per source position, which lets the diff match nodes
    /// across renders even when the IsPopup branches add or drop elements.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!IsPopup)
        {
            builder.OpenElement(0, "h3");
            builder.AddContent(1, Captions.Suppliers);
            builder.CloseElement();
        }

        builder.OpenComponent<DxDataGrid<SupplierDto>>(2);
        // The grid calls LoadSuppliers for every paging, filter and sort change, so no data is
        // held in this component.
        builder.AddAttribute(3, "CustomData",
            new Func<DataSourceLoadOptionsBase, CancellationToken, Task<LoadResult>>(LoadSuppliers));
        builder.AddAttribute(4, "ShowFilterRow", _showSupplierFilterRow);
        builder.AddAttribute(5, "PagerPageSizeSelectorVisible", true);
        builder.AddAttribute(6, "PagerAllowedPageSizes", new[] { 2, 10, 20, 40 });
        // Fires on every click; the handler itself decides when a click counts as a double-click.
        builder.AddAttribute(7, "RowClick", new Action<DataGridRowClickEventArgs<SupplierDto>>(OnSupplierDoubleClick));
        builder.AddAttribute(8, "LayoutRestoring", new Action<IDataGridLayout>(OnLayoutRestoring));
        builder.AddAttribute(9, "LayoutChanged", new Action<IDataGridLayout>(OnLayoutChanged));
        builder.AddAttribute(10, "ColumnResizeMode", DataGridColumnResizeMode.Component);
        // The selection is two-way bound so that the Edit toolbar item can read _currentSupplier.
        builder.AddAttribute(11, "SingleSelectedDataRow", _currentSupplier);
        builder.AddAttribute(12, "SingleSelectedDataRowChanged",
            new Action<SupplierDto>(value => _currentSupplier = value));
        builder.AddAttribute(13, "HeaderTemplate", (RenderFragment)BuildHeaderTemplate);
        builder.AddAttribute(14, "Columns", (RenderFragment)BuildColumns);
        builder.AddComponentReferenceCapture(15, value => _gridSuppliers = (DxDataGrid<SupplierDto>)value);
        builder.CloseComponent();

        builder.OpenComponent<DxPopup>(16);
        builder.AddAttribute(17, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Left);
        builder.AddAttribute(18, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Center);
        builder.AddAttribute(19, "MinWidth", "75%");
        builder.AddAttribute(20, "MinHeight", "50%");
        builder.AddAttribute(21, "Visible", _popupSupplierEdit);
        builder.AddAttribute(22, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => _popupSupplierEdit = value));
        builder.AddAttribute(23, "ChildContent", (RenderFragment)BuildPopupContent);
        builder.AddComponentReferenceCapture(24, value => _supplierEditPartialPopup = (DxPopup)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// The count is re-rendered because LoadSuppliers calls StateHasChanged after updating _count.
    /// </summary>
    private void BuildHeaderTemplate(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxToolbar>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)BuildToolbarItems);
        builder.CloseComponent();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "pt-1 text-right");
        builder.AddContent(4, Captions.ItemsCount);
        builder.AddContent(5, ": ");
        builder.AddContent(6, _count);
        builder.CloseElement();
    }

    /// <summary>
    /// Add and the filter-row toggle are always shown; Edit, refresh, layout reset and the column
    /// chooser appear only on the full page.
    /// </summary>
    private void BuildToolbarItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxToolbarItem>(0);
        builder.AddAttribute(1, "Text", Captions.Add);
        builder.AddAttribute(2, "BeginGroup", true);
        builder.AddAttribute(3, "IconCssClass", "grid-toolbar-new icon");
        builder.AddAttribute(4, "Click",
            EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnAddNewSupplierClick));
        builder.CloseComponent();

        if (!IsPopup)
        {
            builder.OpenComponent<DxToolbarItem>(5);
            builder.AddAttribute(6, "Text", Captions.Edit);
            builder.AddAttribute(7, "Click",
                EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnEditSupplierClick));
            builder.AddAttribute(8, "IconCssClass", "grid-toolbar-edit icon");
            builder.CloseComponent();
        }

        builder.OpenComponent<DxToolbarItem>(9);
        builder.AddAttribute(10, "Text", Captions.ShowFilterRow);
        builder.AddAttribute(11, "GroupName", "FilterRow");
        builder.AddAttribute(12, "Click",
            EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnShowFilterRow));
        builder.AddAttribute(13, "IconCssClass", "grid-toolbar-filter-row icon");
        builder.CloseComponent();

        if (!IsPopup)
        {
            builder.OpenComponent<DxToolbarItem>(14);
            builder.AddAttribute(15, "Text", Captions.RefreshView);
            builder.AddAttribute(16, "BeginGroup", true);
            builder.AddAttribute(17, "Alignment", ToolbarItemAlignment.Right);
            builder.AddAttribute(18, "GroupName", "FilterRow");
            builder.AddAttribute(19, "Click",
                EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, RefreshView));
            builder.AddAttribute(20, "IconCssClass", "refresh-icon icon");
            builder.AddAttribute(21, "RenderStyle", ButtonRenderStyle.None);
            builder.AddAttribute(22, "RenderStyleMode", ToolbarItemRenderStyleMode.Contained);
            builder.CloseComponent();

            builder.OpenComponent<DxToolbarItem>(23);
            builder.AddAttribute(24, "Alignment", ToolbarItemAlignment.Right);
            builder.AddAttribute(25, "Text", Captions.Restore_default_view);
            builder.AddAttribute(26, "IconCssClass", "default-grid-icon icon");
            builder.AddAttribute(27, "Click",
                EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, RemoveLayout));
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumnChooserToolbarItem>(28);
            builder.AddAttribute(29, "Alignment", ToolbarItemAlignment.Right);
            builder.AddAttribute(30, "Text", Captions.Column_chooser);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Field strings are property paths into SupplierDto. The popup shows only Name and Reference,
    /// which matches the two fields preset for it in OnInitialized.
    /// </summary>
    private void BuildColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxDataGridColumn>(0);
        builder.AddAttribute(1, "Field", "Name");
        builder.AddAttribute(2, "Caption", Captions.Name);
        builder.CloseComponent();

        builder.OpenComponent<DxDataGridColumn>(3);
        builder.AddAttribute(4, "Field", "Reference");
        builder.AddAttribute(5, "Caption", Captions.Reference);
        builder.CloseComponent();

        if (!IsPopup)
        {
            builder.OpenComponent<DxDataGridColumn>(6);
            builder.AddAttribute(7, "Field", "Address.City");
            builder.AddAttribute(8, "Caption", Captions.City);
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumn>(9);
            builder.AddAttribute(10, "Field", "Address.PostalCode");
            builder.AddAttribute(11, "Caption", Captions.PostalCode);
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumn>(12);
            builder.AddAttribute(13, "Field", "Address.Street");
            builder.AddAttribute(14, "Caption", Captions.Street);
            builder.AddAttribute(15, "Visible", false);
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumn>(16);
            builder.AddAttribute(17, "Field", "Address.HomeNumber");
            builder.AddAttribute(18, "Caption", Captions.Home_number);
            builder.AddAttribute(19, "Visible", false);
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumn>(20);
            builder.AddAttribute(21, "Field", "CompanyDetail.Nip");
            builder.AddAttribute(22, "Caption", Captions.TaxNumber);
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumn>(23);
            builder.AddAttribute(24, "Field", "Mail");
            builder.AddAttribute(25, "Caption", Captions.Email);
            builder.CloseComponent();

            builder.OpenComponent<DxDataGridColumn>(26);
            builder.AddAttribute(27, "Field", "Id");
            builder.AddAttribute(28, "Caption", "Id");
            builder.AddAttribute(29, "Visible", false);
            builder.CloseComponent();
        }

        // The command column is kept with all of its built-in buttons hidden.
        builder.OpenComponent<DxDataGridCommandColumn>(30);
        builder.AddAttribute(31, "Width", "80px");
        builder.AddAttribute(32, "NewButtonVisible", false);
        builder.AddAttribute(33, "EditButtonVisible", false);
        builder.AddAttribute(34, "DeleteButtonVisible", false);
        builder.CloseComponent();
    }

    /// <summary>
    /// The request handler is cascaded again so the edit form inside the popup uses the same
    /// handler. The reference capture lets OnSupplierAdded read the saved supplier.
    /// </summary>
    private void BuildPopupContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<RequestHandler>>(0);
        builder.AddAttribute(1, "Value", _requestHandler);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<SupplierEditPartial>(3);
            content.AddAttribute(4, "OnSupplierAdded",
                EventCallback.Factory.Create<SupplierDto>(this, OnSupplierAdded));
            content.AddAttribute(5, "IsPopup", true);
            content.AddComponentReferenceCapture(6, value => _supplierEditPartial = (SupplierEditPartial)value);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        if (IsPopup)
        {
            // With this list preset, LoadSuppliers never reads the stored layout in popup mode.
            _selectedFields = new[] { "Name", "Reference" };
        }

        // Every query is limited to suppliers whose Owner.Id matches the user's own supplier. This
        // filter is merged with the user's filter and sort in LoadSuppliers.
        _initFilter = new List<DynamicFilter>
        {
            new()
            {
                Operator = "IsIn",
                ArrayValue = new[] { _user.Supplier.Id.ToString() },
                Name = "Owner.Id",
            },
        };
    }

    /// <summary>
    /// On the full page this leaves for the creation route; in popup mode it toggles the embedded
    /// edit popup instead.
    /// </summary>
    private void OnAddNewSupplierClick()
    {
        if (!IsPopup)
        {
            _navigationManager.NavigateTo("suppliers/new");
        }
        else
        {
            _popupSupplierEdit = !_popupSupplierEdit;
        }
    }

    /// <summary>
    /// Does nothing until a row is selected.
    /// </summary>
    private void OnEditSupplierClick()
    {
        if (!IsPopup && _currentSupplier != null)
        {
            _navigationManager.NavigateTo($"suppliers/edit?id={_currentSupplier.Id}");
        }
    }

    /// <summary>
    /// Builds the query from grid options plus _initFilter, fetches one page and returns it along
    /// with the total count. Example: Skip 20 and Take 10 give Page 3. Take is expected to be
    /// greater than zero.
    /// </summary>
    private async Task<LoadResult> LoadSuppliers(DataSourceLoadOptionsBase options,
        CancellationToken cancellationToken)
    {
        var loadResult = new LoadResult();

        var filter = DynamicFilterHelper.Build(options.Filter?.Cast<object>().ToList(),
            options.Sort?.Cast<object>().ToList(), _initFilter);

        // Fields are resolved lazily once, first from the stored layout and otherwise from the
        // grid's current layout; after that only OnLayoutChanged replaces them.
        if (_selectedFields == null)
        {
            var layout = await _storageFactory.Locals.GetItem<string>("suppliers")
                         ?? _gridSuppliers!.SaveLayout();
            _selectedFields = GetSelectedFields(layout);
        }

        var filterDto = new SupplierFilterDto
        {
            PageSize = options.Take,
            Page = (options.Skip / options.Take) + 1,
            DynamicFilter = filter,
            SelectFields = _selectedFields,
        };

        // Only the list is used; the returned status is not inspected here.
        var (list, status) = await _requestHandler!.GetResult<SupplierListDto>(
            _clientProvider.Provide<ISupplierClient>(cancellationToken: cancellationToken)
                .List(filterDto));

        loadResult.data = list.Items.ToList();
        // The header shows _count, but the header is not part of this data load, so
        // StateHasChanged is needed to re-render it.
        loadResult.totalCount = _count = (int)list.Count;

        StateHasChanged();

        return loadResult;
    }

    /// <summary>
    /// Detail carries the click count, so 2 marks the second click of a double-click. On the full
    /// page this handler does nothing.
    /// </summary>
    private async void OnSupplierDoubleClick(DataGridRowClickEventArgs<SupplierDto> args)
    {
        if (IsPopup && args.MouseEventArgs.Detail == 2)
        {
            // The edit popup may never have been shown, so closing is attempted only once it is
            // initialized.
            if (_supplierEditPartialPopup!.IsInitialized)
            {
                await _supplierEditPartialPopup.CloseAsync();
            }

            await SupplierChanged.InvokeAsync(args.DataItem);
        }
    }

    /// <summary>
    /// The callback is bound to this component, so it re-renders afterwards and passes the new
    /// ShowFilterRow value to the grid.
    /// </summary>
    private void OnShowFilterRow(ToolbarItemClickEventArgs e)
    {
        _showSupplierFilterRow = !_showSupplierFilterRow;
    }

    /// <summary>
    /// The old stored layout is read before the new one is written, because the comparison needs
    /// the previous field list. The grid is refreshed only when the field list changes, since rows
    /// already loaded lack any newly shown fields. Example: with no stored layout, the old list is
    /// empty, so any non-empty new list forces a reload.
    /// </summary>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        if (IsPopup)
        {
            return;
        }

        var item = await _storageFactory.Locals.GetItem<string>("suppliers");

        var layout = dataGridLayout.SaveLayout();

        _selectedFields = GetSelectedFields(layout);

        if (!GetSelectedFields(item).SequenceEqual(_selectedFields))
        {
            await _gridSuppliers!.Refresh();
        }

        await _storageFactory.Locals.SetItem("suppliers", layout);
    }

    /// <summary>
    /// A stored layout replaces the grid's initial one. Without one, the grid's initial layout is
    /// saved under a separate "suppliers-default" key and the grid is left as defined.
    /// </summary>
    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        if (IsPopup)
        {
            return;
        }

        var layout = await _storageFactory.Locals.GetItem<string>("suppliers");

        if (layout != null)
        {
            dataGridLayout.LoadLayout(layout);
        }
        else
        {
            var defaultLayout = dataGridLayout.SaveLayout();
            await _storageFactory.Locals.SetItem("suppliers-default", defaultLayout);
        }
    }

    /// <summary>
    /// A null layout yields an empty array rather than failing. Surrounding double quotes are
    /// trimmed before deserializing, and the Grid object supplies the field names.
    /// </summary>
    private string[] GetSelectedFields(string? layout)
    {
        if (layout == null)
        {
            return new string[0];
        }
        
        var jsonGrid = JsonConvert.DeserializeObject<Grid>(layout.Trim('"'));
        return jsonGrid!.ToArray();
    }

    /// <summary>
    /// Reuses the double-click path with a synthetic click count of 2, so a newly saved supplier is
    /// closed out and reported through SupplierChanged exactly like a picked row.
    /// </summary>
    private void OnSupplierAdded()
    {
        OnSupplierDoubleClick(new DataGridRowClickEventArgs<SupplierDto>(
            _supplierEditPartial!.GetSupplier(),
            new MouseEventArgs() { Detail = 2 }));
    }

    /// <summary>
    /// Deletes the stored layout and forces a full reload. On the next restore the grid finds no
    /// layout and starts from the column definitions.
    /// </summary>
    private async Task RemoveLayout()
    {
        await _storageFactory.Locals.RemoveItem("suppliers");
        _navigationManager.NavigateTo("suppliers", true);
    }

    /// <summary>
    /// Refresh reloads through LoadSuppliers before the toast is shown.
    /// </summary>
    private async Task RefreshView()
    {
        await _gridSuppliers!.Refresh();
        _toastService.ShowToast(Messages.The_data_has_been_refreshed, ToastLevel.Info);
    }
}
