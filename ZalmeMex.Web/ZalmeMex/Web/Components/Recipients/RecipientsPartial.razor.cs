/*
 * Shows recipients in a DevExpress grid built in code, loading each page from the server and
 * limiting the list to the logged-in user's supplier. The standalone page adds a heading, extra
 * columns and toolbar items, and keeps the grid layout in local storage under "recipients". The
 * fields visible in that layout decide which fields the server is asked for. In popup mode
 * (IsPopup) only Name and Reference are shown and the layout handlers return at once. There, a
 * double-click on a row, or a recipient added through the embedded edit popup, is passed to the
 * parent through RecipientChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using DevExpress.Blazor;

using DevExtreme.AspNet.Data.ResponseModel;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Helpers;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Pages;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Recipients;

public class RecipientsPartial : ComponentBase
{
    /// <summary>
    /// Switches between the full page layout and the compact picker layout; BuildRenderTree,
    /// OnInitialized and most handlers read it.
    /// </summary>
    [Parameter] public bool IsPopup { get; set; }

    // This flag is for UI. if it is true the row filter on grid will show otherwise will hide.
    private bool _showRecipientFilterRow { get; set; }

    // This reference is for grid of Recipient grid. 
    // Using this grid for showing recipients on grid and doing some operational operation on grid.
    // like pressing an item and getting information.
    private DxDataGrid<RecipientDto> _gridRecipients;

    // This variable is for saving the layout (LayOut) on grid. Some part of code use this variable.
    private string[] _selectedFields;

    // This property is for detecting current selected data in grid.
    private RecipientDto _currentRecipient { get; set; }

    // This cascading value is for detecting whether the parent of user control is ShippingOrderEdit page or others.
    [CascadingParameter]
    private ShippingOrdersEdit _shippingOrderEdit { get; set; }

    // This cascading value is for for doing some operation that send the request to the server.
    [CascadingParameter]
    private RequestHandler _requestHandler { get; init; } = default!;

    // This is for return the value of data(recipient) to parents.
    [Parameter]
    public EventCallback<RecipientDto> RecipientChanged { get; set; }

    // This is for getting the user information from login module.
    [CascadingParameter]
    private ServiceInterfaces.UserService.UserDto? _user { get; init; } = default!;

    // The following DxPopup is for popup that appears when user want to add new Recipient.
    private DxPopup _recipientEditPartialPopup;

    // The following "RecipientEditPartial" object is for using that and add new Recipient to the storage.
    // This control capsulate all operations that need to add new Recipient.
    private RecipientEditPartial _recipientEditPartial;

    // This variable is for showing the DxPopup that is control that show the popup.
    // This variable is for showing that DxPopup
    private bool _popupRecipientEdit;

    // Total number of recipients returned by the last load.
    private int _count;

    // Filter that restricts the list to the recipients of the current supplier.
    private IList<DynamicFilter> _initFilter;

    /// <summary>
    /// Used only by RefreshView to confirm a reload.
    /// </summary>
    [Inject]
    private ToastService _toastService { get; set; }

    /// <summary>
    /// Local storage: "recipients" holds the saved grid layout, and "recipients-default" is written
    /// when no saved layout existed at restore time.
    /// </summary>
    [Inject]
    private StorageFactory _storageFactory { get; set; }

    /// <summary>
    /// Used by Add and Edit in standalone mode and by RemoveLayout.
    /// </summary>
    [Inject]
    private NavigationManager _navigationManager { get; set; }

    /// <summary>
    /// Supplies the IRecipientClient that LoadRecipients calls.
    /// </summary>
    [Inject]
    private ClientProvider _clientProvider { get; set; }

    /// <summary>
    /// Each sequence number must stay the same for its place in the code so Blazor's diff can match
    /// frames between renders; gaps such as 39 or 45 are harmless, but two call sites must never
    /// share a number.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The heading appears only on the standalone page.
        if (!IsPopup)
        {
            builder.OpenElement(0, "h3");
            builder.AddContent(1, Resources.Captions.Recipients);
            builder.CloseElement();
        }

        builder.OpenComponent<DxDataGrid<RecipientDto>>(2);
        // The grid calls LoadRecipients with its paging, filter and sort options for every load,
        // so paging and filtering happen on the server.
        builder.AddAttribute(3, "CustomData",
            new Func<DevExtreme.AspNet.Data.DataSourceLoadOptionsBase, CancellationToken, Task<LoadResult>>(LoadRecipients));
        // The value is read on each render, so a toggle in OnShowFilterRow takes effect on the
        // next render.
        builder.AddAttribute(4, "ShowFilterRow", _showRecipientFilterRow);
        builder.AddAttribute(5, "PagerPageSizeSelectorVisible", true);
        builder.AddAttribute(6, "PagerAllowedPageSizes", new[] { 2, 10, 20, 40 });
        // Fires on every click. OnRecipientDoubleClick itself picks out the second click of a
        // double-click.
        builder.AddAttribute(7, "RowClick", new Action<DataGridRowClickEventArgs<RecipientDto>>(OnRecipientDoubleClick));
        // Both layout handlers return at once in popup mode, so the popup never reads or writes
        // the stored layout.
        builder.AddAttribute(8, "LayoutRestoring", new Action<IDataGridLayout>(OnLayoutRestoring));
        builder.AddAttribute(9, "LayoutChanged", new Action<IDataGridLayout>(OnLayoutChanged));
        builder.AddAttribute(10, "ColumnResizeMode", DataGridColumnResizeMode.Component);
        // Two-way binding of the selected row, so _currentRecipient is the row that Edit navigates
        // to.
        builder.AddAttribute(11, "SingleSelectedDataRow", _currentRecipient);
        builder.AddAttribute(12, "SingleSelectedDataRowChanged",
            new Action<RecipientDto>(value => _currentRecipient = value));
        // The count in this header comes from _count, which LoadRecipients sets before calling
        // StateHasChanged.
        builder.AddAttribute(13, "HeaderTemplate", (RenderFragment)(header =>
        {
            header.OpenComponent<DxToolbar>(14);
            header.AddAttribute(15, "ChildContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<DxToolbarItem>(16);
                toolbar.AddAttribute(17, "Text", Resources.Captions.Add);
                toolbar.AddAttribute(18, "BeginGroup", true);
                toolbar.AddAttribute(19, "IconCssClass", "grid-toolbar-new icon");
                toolbar.AddAttribute(20, "Click",
                    EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnAddNewRecipientClick));
                toolbar.CloseComponent();

                // Edit is offered only on the standalone page; in popup mode a row is picked by
                // double-click instead.
                if (!IsPopup)
                {
                    toolbar.OpenComponent<DxToolbarItem>(21);
                    toolbar.AddAttribute(22, "Text", Resources.Captions.Edit);
                    toolbar.AddAttribute(23, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnEditRecipientClick));
                    toolbar.AddAttribute(24, "IconCssClass", "grid-toolbar-edit icon");
                    toolbar.CloseComponent();
                }

                toolbar.OpenComponent<DxToolbarItem>(25);
                toolbar.AddAttribute(26, "Text", Resources.Captions.ShowFilterRow);
                toolbar.AddAttribute(27, "GroupName", "FilterRow");
                toolbar.AddAttribute(28, "Click",
                    EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnShowFilterRow));
                toolbar.AddAttribute(29, "IconCssClass", "grid-toolbar-filter-row icon");
                toolbar.CloseComponent();

                // Refresh, restore default view and the column chooser exist only on the
                // standalone page, where the layout is stored.
                if (!IsPopup)
                {
                    toolbar.OpenComponent<DxToolbarItem>(30);
                    toolbar.AddAttribute(31, "Text", Resources.Captions.RefreshView);
                    toolbar.AddAttribute(32, "BeginGroup", true);
                    toolbar.AddAttribute(33, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(34, "GroupName", "FilterRow");
                    toolbar.AddAttribute(35, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, RefreshView));
                    toolbar.AddAttribute(36, "IconCssClass", "refresh-icon icon");
                    toolbar.AddAttribute(37, "RenderStyle", ButtonRenderStyle.Primary);
                    toolbar.AddAttribute(38, "RenderStyleMode", ToolbarItemRenderStyleMode.Contained);
                    toolbar.CloseComponent();

                    toolbar.OpenComponent<DxToolbarItem>(40);
                    toolbar.AddAttribute(41, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(42, "Text", Resources.Captions.Restore_default_view);
                    toolbar.AddAttribute(43, "IconCssClass", "default-grid-icon icon");
                    toolbar.AddAttribute(44, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, RemoveLayout));
                    toolbar.CloseComponent();

                    // Showing or hiding a column changes the layout and triggers OnLayoutChanged,
                    // which may reload the grid with a new field list.
                    toolbar.OpenComponent<DxDataGridColumnChooserToolbarItem>(46);
                    toolbar.AddAttribute(47, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(48, "Text", Resources.Captions.Column_chooser);
                    toolbar.CloseComponent();
                }
            }));
            header.CloseComponent();

            header.OpenElement(50, "div");
            header.AddAttribute(51, "class", "pt-1 text-right");
            header.AddContent(52, Resources.Captions.ItemsCount);
            header.AddContent(53, ": ");
            header.AddContent(54, _count);
            header.CloseElement();
        }));
        builder.AddAttribute(55, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxDataGridColumn>(56);
            columns.AddAttribute(57, "Field", "Name");
            columns.AddAttribute(58, "Caption", Resources.Captions.Name);
            columns.CloseComponent();

            columns.OpenComponent<DxDataGridColumn>(60);
            columns.AddAttribute(61, "Field", "Reference");
            columns.AddAttribute(62, "Caption", Resources.Captions.Reference);
            columns.CloseComponent();

            // Hidden columns (Street, HomeNumber, Id) can be shown through the column chooser;
            // they are fetched only once they are part of the saved layout's fields.
            if (!IsPopup)
            {
                columns.OpenComponent<DxDataGridColumn>(63);
                columns.AddAttribute(64, "Field", "Address.City");
                columns.AddAttribute(65, "Caption", Resources.Captions.City);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(67);
                columns.AddAttribute(68, "Field", "Address.PostalCode");
                columns.AddAttribute(69, "Caption", Resources.Captions.PostalCode);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(71);
                columns.AddAttribute(72, "Field", "Address.Street");
                columns.AddAttribute(73, "Caption", Resources.Captions.Street);
                columns.AddAttribute(74, "Visible", false);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(76);
                columns.AddAttribute(77, "Field", "Address.HomeNumber");
                columns.AddAttribute(78, "Caption", Resources.Captions.Home_number);
                columns.AddAttribute(79, "Visible", false);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(81);
                columns.AddAttribute(82, "Field", "Id");
                columns.AddAttribute(83, "Caption", "Id");
                columns.AddAttribute(84, "Visible", false);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(86);
                columns.AddAttribute(87, "Field", "Nip");
                columns.AddAttribute(88, "Caption", Resources.Captions.TaxNumber);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(90);
                columns.AddAttribute(91, "Field", "Mail");
                columns.AddAttribute(92, "Caption", Resources.Captions.Email);
                columns.CloseComponent();
            }

            // All built-in buttons are hidden, so the grid's own editing is never used; adding and
            // editing go through the toolbar.
            columns.OpenComponent<DxDataGridCommandColumn>(93);
            columns.AddAttribute(94, "Width", "80px");
            columns.AddAttribute(95, "NewButtonVisible", false);
            columns.AddAttribute(96, "EditButtonVisible", false);
            columns.AddAttribute(97, "DeleteButtonVisible", false);
            columns.CloseComponent();
        }));
        // _gridRecipients stays null until this capture runs after the first render.
        builder.AddComponentReferenceCapture(98, value => _gridRecipients = (DxDataGrid<RecipientDto>)value);
        builder.CloseComponent();

        // Hosts RecipientEditPartial. Its visibility is bound two-way to _popupRecipientEdit,
        // which OnAddNewRecipientClick toggles in popup mode.
        builder.OpenComponent<DxPopup>(100);
        builder.AddAttribute(101, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddAttribute(102, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddAttribute(103, "MinWidth", "75%");
        builder.AddAttribute(104, "MinHeight", "50%");
        builder.AddAttribute(105, "Visible", _popupRecipientEdit);
        builder.AddAttribute(106, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => _popupRecipientEdit = value));
        builder.AddAttribute(107, "ChildContent", (RenderFragment)(popup =>
        {
            // Passes the same RequestHandler on to the edit partial as a cascading value.
            popup.OpenComponent<CascadingValue<RequestHandler>>(108);
            popup.AddAttribute(109, "Value", _requestHandler);
            popup.AddAttribute(110, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<RecipientEditPartial>(111);
                // An added recipient is passed on through OnRecipientAdded as if it had been
                // double-clicked.
                content.AddAttribute(112, "OnRecipientAdded",
                    EventCallback.Factory.Create<RecipientDto>(this, OnRecipientAdded));
                content.AddAttribute(113, "IsPopup", true);
                content.AddComponentReferenceCapture(114, value => _recipientEditPartial = (RecipientEditPartial)value);
                content.CloseComponent();
            }));
            popup.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(115, value => _recipientEditPartialPopup = (DxPopup)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// Reads _user.Supplier.Id, so a user with a supplier must be cascaded before initialization.
    /// The filter is a single "IsIn" on Owner.Id with one value, so only this supplier's recipients
    /// load.
    /// </summary>
    protected override void OnInitialized()
    {
        _initFilter = new List<DynamicFilter>
        {
            new()
            { Operator = "IsIn", ArrayValue = new[] { _user.Supplier.Id.ToString() }, Name = "Owner.Id" }
        };

        // Popup mode fixes the requested fields to its two visible columns, so LoadRecipients
        // never reads the stored layout there.
        if (IsPopup)
        {
            _selectedFields = new[] { "Name", "Reference" };
        }
    }

    /// <summary>
    /// Standalone mode goes to the new-recipient page. Popup mode toggles the embedded edit popup
    /// instead, since navigating would leave the parent page.
    /// </summary>
    private void OnAddNewRecipientClick()
    {
        if (IsPopup == false)
        {
            _navigationManager.NavigateTo("recipients/new", false);
            return;
        }

        _popupRecipientEdit = !_popupRecipientEdit;
    }

    /// <summary>
    /// Edit does nothing when no row is selected. The Edit button is only rendered outside popup
    /// mode.
    /// </summary>
    private void OnEditRecipientClick()
    {
        if (IsPopup == false && _currentRecipient != null)
        {
            _navigationManager.NavigateTo($"recipients/edit?id={_currentRecipient.Id}", false);
        }
    }

    /// <summary>
    /// Turns the grid's load options into a RecipientFilterDto, fetches one page through the
    /// request handler and returns its items and total count. Page numbers start at 1: Skip 40 with
    /// Take 20 gives page 3.
    /// </summary>
    private async Task<LoadResult> LoadRecipients(
        DevExtreme.AspNet.Data.DataSourceLoadOptionsBase options,
        CancellationToken cancellationToken)
    {
        RecipientFilterDto filterDto;

        var loadResult = new LoadResult();

        // Combines the grid's filter and sort expressions with the supplier filter from
        // OnInitialized.
        var filter = DynamicFilterHelper.Build(options.Filter?.Cast<object>()
                .ToList(),
            options.Sort?.Cast<object>().ToList(),
            _initFilter);

        // The field list is resolved only once here: first from the stored layout, otherwise from
        // the grid's current layout. Later changes arrive through OnLayoutChanged, which
        // overwrites _selectedFields.
        if (_selectedFields is null)
        {
            var layout = await _storageFactory.Locals.GetItem<string>("recipients")
                         ?? _gridRecipients.SaveLayout();

            _selectedFields = GetSelectedFields(layout);
        }

        filterDto = new RecipientFilterDto
        {
            PageSize = options.Take,
            Page = options.Skip / options.Take + 1,
            DynamicFilter = filter,
            SelectFields = _selectedFields
        };

        // GetResult returns a tuple; only Item1, the list, is used.
        var list = (await _requestHandler.GetResult<ListDto<RecipientDto>>(
            _clientProvider.Provide<IRecipientClient>(null, cancellationToken).List(filterDto))).Item1;

        loadResult.data = list.Items.ToList();
        // The total count is kept in _count for the header, beside being returned to the grid for
        // paging.
        loadResult.totalCount = _count = (int)list.Count;
        // Re-renders so the header shows the new item count.
        StateHasChanged();
        return loadResult;
    }

    /// <summary>
    /// Acts only in popup mode and only on the second click of a double-click (Detail == 2). It
    /// closes the edit popup if that popup has been initialized, then hands the row to the parent
    /// through RecipientChanged.
    /// </summary>
    private async void OnRecipientDoubleClick(DataGridRowClickEventArgs<RecipientDto> args)
    {
        if (IsPopup && args.MouseEventArgs.Detail == 2)
        {
            if (_recipientEditPartialPopup.IsInitialized)
            {
                await _recipientEditPartialPopup.CloseAsync();
            }

            await RecipientChanged.InvokeAsync(args.DataItem);
        }
    }

    private void OnShowFilterRow(ToolbarItemClickEventArgs e) => _showRecipientFilterRow = !_showRecipientFilterRow;

    /// <summary>
    /// Stores each new layout. The grid reloads only when the set of visible fields has changed,
    /// because the server returns only the requested fields. For example, showing Street adds
    /// "Address.Street", the lists differ and Refresh runs. _selectedFields is updated before
    /// Refresh so the reload asks for the new fields.
    /// </summary>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        if (IsPopup)
        {
            return;
        }

        var currentLayout = await _storageFactory.Locals.GetItem<string>("recipients");

        var layout = dataGridLayout.SaveLayout();

        _selectedFields = GetSelectedFields(layout);

        // A missing stored layout gives an empty list, so the first layout change always causes a
        // refresh.
        if (GetSelectedFields(currentLayout).SequenceEqual(_selectedFields) == false)
        {
            await _gridRecipients.Refresh();
        }

        await _storageFactory.Locals.SetItem("recipients", layout);
    }

    /// <summary>
    /// Applies the stored layout if there is one. Otherwise it saves the grid's current layout as
    /// "recipients-default" without touching "recipients".
    /// </summary>
    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        if (IsPopup)
        {
            return;
        }

        var layout = await _storageFactory.Locals.GetItem<string>("recipients");
        if (layout != null)
        {
            dataGridLayout.LoadLayout(layout);
        }
        else
        {
            await _storageFactory.Locals.SetItem("recipients-default", dataGridLayout.SaveLayout());
        }
    }

    /// <summary>
    /// A null layout gives an empty array. Otherwise surrounding double quotes are trimmed before
    /// the JSON is deserialized into Grid, and that object is enumerated into the string array.
    /// </summary>
    private string[] GetSelectedFields(string? layout) => layout is null
        ? Array.Empty<string>()
        : Newtonsoft.Json.JsonConvert.DeserializeObject<Grid>(layout.Trim('\"'))!.ToArray();

    /// <summary>
    /// Builds a fake click with Detail = 2, so OnRecipientDoubleClick closes the edit popup and
    /// raises RecipientChanged with the recipient taken from the edit partial. It has an effect
    /// only in popup mode.
    /// </summary>
    private void OnRecipientAdded()
    {
        OnRecipientDoubleClick(new DataGridRowClickEventArgs<RecipientDto>(
            _recipientEditPartial.GetRecipient(), new MouseEventArgs { Detail = 2 }));
    }

    /// <summary>
    /// Deletes only the saved "recipients" layout, then force-reloads the recipients page so the
    /// grid starts again from its built-in columns.
    /// </summary>
    private async Task RemoveLayout()
    {
        await _storageFactory.Locals.RemoveItem("recipients");
        _navigationManager.NavigateTo("recipients", true);
    }

    /// <summary>
    /// Refresh runs LoadRecipients again with the grid's current options; the toast is shown after
    /// the reload completes.
    /// </summary>
    private async Task RefreshView()
    {
        await _gridRecipients.Refresh();
        _toastService.ShowToast(Resources.Messages.The_data_has_been_refreshed, ToastLevel.Info);
    }
}
