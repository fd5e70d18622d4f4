/*
 * Shows a recipient's shipping addresses in a DevExpress data grid and lets the user add, edit,
 * copy from the recipient's own master data, and delete them, or, in popup mode, pick one by
 * double-clicking. The list lives in the cascading _addresses collection, which every handler
 * changes in place before raising ShippingAddressesChanged so the parent receives the result. The
 * grid reads that collection through LoadData, which fetches it from the server once when a
 * recipient is set and the list is empty. All editing goes through _selectedRow: grid selection
 * writes it, the form's editors bind to it, and validation and submit read it.
 */
using System.Linq.Expressions;

using DevExpress.Blazor;

using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
namespace ZalmeMex.Web.Components.Shipping;

/// <summary>
/// Builds its render tree in code rather than markup, so each builder call's sequence number must
/// stay constant per call site for Blazor's diff to match frames between renders.
/// </summary>
public class ShippingAddressPartial : ComponentBase
{
    /// <summary>
    /// Zero means the addresses belong to no saved recipient yet: LoadData returns the cascaded
    /// list without fetching, and submitted rows receive negative local ids.
    /// </summary>
    [Parameter]
    public long RecipientId { get; set; }
    [Parameter]
    public int ShippingAddressCount { get; set; }
    /// <summary>
    /// Working list shared with the parent; handlers add and remove rows on this same collection
    /// and then pass it back through ShippingAddressesChanged, and LoadData may replace it with the
    /// fetched list.
    /// </summary>
    [CascadingParameter]
    public ICollection<ShippingAddressDto> _addresses { get; set; }
    [CascadingParameter]
    private ICollection<CountryDto> _countries { get; init; }
    [Parameter]
    public RecipientDto Recipient { get; set; }
    /// <summary>
    /// When true the component acts as a picker: no toolbar is rendered, LoadData never fetches,
    /// and a double-click on a row reports that row through ShippingAddressChanged.
    /// </summary>
    [Parameter]
    public bool IsPopup { get; set; }
    [Parameter]
    public EventCallback<ShippingAddressDto> ShippingAddressChanged { get; set; }
    [Parameter]
    public EventCallback<ICollection<ShippingAddressDto>> ShippingAddressesChanged { get; set; }
    [CascadingParameter]
    private RequestHandler _requestHandler { get; init; }
    [Inject]
    private ToastService _toastService { get; set; }
    [Inject]
    private ClientProvider _clientProvider { get; set; }
    /// <summary>
    /// The grid's single selection writes this row, the edit form binds to it, and edit, remove,
    /// validation and submit read it; the default empty instance has Id zero, which OnEditClick
    /// treats as nothing selected.
    /// </summary>
    private ShippingAddressDto _selectedRow { get; set; } = new();
    private EditContext _editAddressContext;
    private ValidationMessageStore _messageAddressStore;
    /// <summary>
    /// Captured by AddComponentReferenceCapture when the grid renders, so it is only usable from
    /// event handlers that run after the first render.
    /// </summary>
    private DxDataGrid<ShippingAddressDto> _grid;
    private bool _enabled;
    private bool _popupInformation;
    private string _message;
    /// <summary>
    /// Keeps LoadData from calling the server more than once per component instance, even when the
    /// fetched list is empty.
    /// </summary>
    private bool _dataNotLoaded = true;
    /// <summary>
    /// Id of the listed row whose copy is being edited, or zero when adding or when no edit is
    /// open; the submit handler uses it to drop the original.
    /// </summary>
    private long _edited;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxDataGrid<ShippingAddressDto>>(0);
        builder.AddAttribute(1, "CustomData", new Func<DataSourceLoadOptionsBase, CancellationToken, Task<LoadResult>>(LoadData));
        builder.AddAttribute(2, "Data", _addresses);
        builder.AddAttribute(3, "RowClick", new Action<DataGridRowClickEventArgs<ShippingAddressDto>>(OnAddressDoubleClick));
        builder.AddAttribute(4, "ColumnResizeMode", DataGridColumnResizeMode.Component);
        builder.AddAttribute(5, "SingleSelectedDataRow", _selectedRow);
        // The two-way selection binding keeps _selectedRow in step with the clicked row, which is
        // what Edit, Delete and the form operate on.
        builder.AddAttribute(6, "SingleSelectedDataRowChanged", new Action<ShippingAddressDto>(value => _selectedRow = value));
        builder.AddAttribute(7, "HeaderTemplate", (RenderFragment)BuildToolbar);
        builder.AddAttribute(8, "Columns", (RenderFragment)BuildColumns);
        // The edit form ignores the row the grid passes in and edits _selectedRow, which the
        // toolbar handlers prepare before starting the edit.
        builder.AddAttribute(9, "EditFormTemplate", (RenderFragment<ShippingAddressDto>)BuildEditForm);
        builder.AddComponentReferenceCapture(10, value => _grid = (DxDataGrid<ShippingAddressDto>)value);
        builder.CloseComponent();
    }

    private void BuildToolbar(RenderTreeBuilder builder)
    {
        // In popup mode no toolbar is rendered, so adding, editing and deleting are only possible
        // in the full view.
        if (!IsPopup)
        {
            builder.OpenComponent<DxToolbar>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(toolbar =>
            {
                // Items are spaced ten sequence numbers apart because AddToolbarItem uses up to
                // five consecutive numbers from its starting value.
                AddToolbarItem(toolbar, 0, Resources.Captions.Add, OnAddNewClick, "grid-toolbar-new icon", true);
                AddToolbarItem(toolbar, 10, Resources.Captions.Edit, OnEditClick, "grid-toolbar-edit icon", false);
                AddToolbarItem(toolbar, 20, Resources.Captions.Add_from_master_data, OnAddFromMasterDataClick, "grid-toolbar-edit icon", false);
                AddToolbarItem(toolbar, 30, Resources.Captions.Delete, Remove, "grid-toolbar-delete icon", false);

                toolbar.OpenComponent<DxDataGridColumnChooserToolbarItem>(40);
                toolbar.AddAttribute(41, "BeginGroup", true);
                toolbar.AddAttribute(42, "Alignment", ToolbarItemAlignment.Right);
                toolbar.AddAttribute(43, "Text", Resources.Captions.Column_chooser);
                toolbar.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Offsets run from the given sequence to sequence plus four; sequence plus two is skipped
    /// rather than reused when beginGroup is false, so Click and the icon keep the same numbers in
    /// both cases.
    /// </summary>
    private void AddToolbarItem(RenderTreeBuilder builder, int sequence, string text, Func<Task> click, string iconCssClass, bool beginGroup)
    {
        builder.OpenComponent<DxToolbarItem>(sequence);
        builder.AddAttribute(sequence + 1, "Text", text);
        if (beginGroup)
        {
            builder.AddAttribute(sequence + 2, "BeginGroup", true);
        }
        builder.AddAttribute(sequence + 3, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, click));
        builder.AddAttribute(sequence + 4, "IconCssClass", iconCssClass);
        builder.CloseComponent();
    }

    private void BuildColumns(RenderTreeBuilder builder)
    {
        AddColumn(builder, 0, "Name", Resources.Captions.Name);

        // Country is a nested object, so its column is a combo-box column showing the country's
        // Name, backed by the cascaded country list.
        builder.OpenComponent<DxDataGridComboBoxColumn<CountryDto>>(10);
        builder.AddAttribute(11, "Field", "Country.Name");
        builder.AddAttribute(12, "Caption", Resources.Captions.Country);
        builder.AddAttribute(13, "Data", _countries);
        builder.CloseComponent();

        AddColumn(builder, 20, "City", Resources.Captions.City);
        AddColumn(builder, 30, "PostalCode", Resources.Captions.PostalCode);
        AddColumn(builder, 40, "Street", Resources.Captions.Street);
        AddColumn(builder, 50, "PhoneNumber", Resources.Captions.Phone_number);
        AddColumn(builder, 60, "Email", Resources.Captions.Email);
        AddColumn(builder, 70, "ContactPerson", Resources.Captions.ContactPerson);
        AddColumn(builder, 80, "UserComment", Resources.Captions.UserComment);
    }

    private static void AddColumn(RenderTreeBuilder builder, int sequence, string field, string caption)
    {
        builder.OpenComponent<DxDataGridColumn>(sequence);
        builder.AddAttribute(sequence + 1, "Field", field);
        builder.AddAttribute(sequence + 2, "Caption", caption);
        builder.CloseComponent();
    }

    private RenderFragment BuildEditForm(ShippingAddressDto context) => builder =>
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddAttribute(1, "EditContext", _editAddressContext);
        builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleValidAddressSubmit));
        // The EditContext handed to the child content is not used; the layout reads and writes
        // _selectedRow directly.
        builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(addressEdit => BuildFormLayout));
        builder.CloseComponent();
    };

    private void BuildFormLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(layout =>
        {
            // Reference and Name get no validation message; only the fields checked by
            // HandleValidationAddressRequested pass true.
            AddTextBoxItem(layout, 0, Resources.Captions.Reference, () => _selectedRow.Reference, value => _selectedRow.Reference = value, () => _selectedRow.Reference, false);
            AddTextBoxItem(layout, 10, Resources.Captions.Name, () => _selectedRow.Name, value => _selectedRow.Name = value, () => _selectedRow.Name, false);

            layout.OpenComponent<DxFormLayoutItem>(20);
            layout.AddAttribute(21, "Caption", Resources.Captions.Country);
            layout.AddAttribute(22, "Template", (RenderFragment<object>)(countryTemplate => item =>
            {
                item.OpenComponent<DxComboBox<CountryDto, CountryDto>>(0);
                item.AddAttribute(1, "Data", _countries);
                item.AddAttribute(2, "NullText", Resources.Captions.Select_country);
                item.AddAttribute(3, "TextFieldName", "Name");
                item.AddAttribute(4, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddAttribute(5, "FilteringMode", DataGridFilteringMode.Contains);
                // Value, ValueChanged and ValueExpression together bind the combo box to
                // _selectedRow.Country, and the expression lets the ValidationMessage below find
                // the message stored for that field.
                item.AddAttribute(6, "Value", _selectedRow.Country);
                item.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<CountryDto>(this, value => _selectedRow.Country = value));
                item.AddAttribute(8, "ValueExpression", (Expression<Func<CountryDto>>)(() => _selectedRow.Country));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<CountryDto>>(9);
                item.AddAttribute(10, "For", (Expression<Func<CountryDto>>)(() => _selectedRow.Country));
                item.CloseComponent();
            }));
            layout.CloseComponent();

            // City, postal code and street are the required text fields, so these three show
            // validation messages.
            AddTextBoxItem(layout, 30, Resources.Captions.City, () => _selectedRow.City, value => _selectedRow.City = value, () => _selectedRow.City, true);
            AddTextBoxItem(layout, 40, Resources.Captions.PostalCode, () => _selectedRow.PostalCode, value => _selectedRow.PostalCode = value, () => _selectedRow.PostalCode, true);
            AddTextBoxItem(layout, 50, Resources.Captions.Street, () => _selectedRow.Street, value => _selectedRow.Street = value, () => _selectedRow.Street, true);
            AddTextBoxItem(layout, 60, Resources.Captions.Phone_number, () => _selectedRow.PhoneNumber, value => _selectedRow.PhoneNumber = value, () => _selectedRow.PhoneNumber, false);
            AddTextBoxItem(layout, 70, Resources.Captions.Email, () => _selectedRow.Email, value => _selectedRow.Email = value, () => _selectedRow.Email, false);
            AddTextBoxItem(layout, 80, Resources.Captions.ContactPerson, () => _selectedRow.ContactPerson, value => _selectedRow.ContactPerson = value, () => _selectedRow.ContactPerson, false);
            AddTextBoxItem(layout, 90, Resources.Captions.UserComment, () => _selectedRow.UserComment, value => _selectedRow.UserComment = value, () => _selectedRow.UserComment, false);

            layout.OpenComponent<DxFormLayoutItem>(100);
            layout.AddAttribute(101, "ColSpanMd", 12);
            layout.AddAttribute(102, "ChildContent", (RenderFragment<object>)(formLayoutContext => item =>
            {
                item.OpenElement(0, "div");
                item.AddAttribute(1, "class", "text-right");

                item.OpenComponent<DxButton>(2);
                item.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Primary);
                // Submitting the EditForm raises OnValidationRequested and calls
                // HandleValidAddressSubmit only if no messages were added.
                item.AddAttribute(4, "SubmitFormOnClick", true);
                // Id zero marks a brand-new row; rows copied from master data have negative ids
                // and so show Update when edited.
                item.AddAttribute(5, "Text", _selectedRow.Id == 0 ? Resources.Captions.Add : Resources.Captions.Update);
                item.CloseComponent();

                item.OpenComponent<DxButton>(6);
                item.AddAttribute(7, "RenderStyle", ButtonRenderStyle.Link);
                // Cancel is a plain click, not a submit, so it closes the form without running
                // validation.
                item.AddAttribute(8, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelButtonClick));
                item.AddAttribute(9, "Text", Resources.Captions.Cancel);
                item.CloseComponent();

                item.CloseElement();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The getter supplies the current text at render time, the setter writes edits back, and the
    /// expression identifies the field for both the text box and its validation message, so all
    /// three must refer to the same property.
    /// </summary>
    private void AddTextBoxItem(RenderTreeBuilder builder, int sequence, string caption, Func<string> getter, Action<string> setter, Expression<Func<string>> expression, bool withValidation)
    {
        builder.OpenComponent<DxFormLayoutItem>(sequence);
        builder.AddAttribute(sequence + 1, "Caption", caption);
        builder.AddAttribute(sequence + 2, "Template", (RenderFragment<object>)(template => item =>
        {
            item.OpenComponent<DxTextBox>(0);
            item.AddAttribute(1, "CssClass", "cw-320");
            item.AddAttribute(2, "Text", getter());
            item.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, setter));
            item.AddAttribute(4, "TextExpression", expression);
            item.CloseComponent();

            if (withValidation)
            {
                item.OpenComponent<ValidationMessage<string>>(5);
                item.AddAttribute(6, "For", expression);
                item.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        // The validation handler reads whatever _selectedRow holds when validation runs, so
        // replacing _selectedRow later still validates the row being edited.
        _editAddressContext = new EditContext(_selectedRow);
        _editAddressContext.OnValidationRequested += HandleValidationAddressRequested;
        // Messages added to this store are what the form's ValidationMessage components show and
        // what keeps OnValidSubmit from firing.
        _messageAddressStore = new ValidationMessageStore(_editAddressContext);
    }
    private async Task<LoadResult> LoadData(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
    {

       LoadResult result = new LoadResult();
       // With no recipient there is nothing to fetch, so the local list is returned as is.
       if (RecipientId == 0)
       {
           result.data = _addresses; 
           return result;
       }

       // Only the full view of a saved recipient with an empty list loads from the server; a popup
       // or a list the parent already filled is served from memory.
       if (!IsPopup && !_addresses.Any())
       {
           if (_dataNotLoaded)
           {
               (IList<ShippingAddressDto> list, bool success) = await _requestHandler.GetResult(_clientProvider.Provide<Api.Client.Interfaces.IRecipientClient>().ShippingAddresses(RecipientId));
               // The fetched list becomes the working collection that later edits change.
               result.data = _addresses = list;
               _dataNotLoaded = false;
           }
       }
       else
       {
           result.data =  _addresses;  
       }

       return result;

    }
    private async Task OnEditClick()
    {
        // A row with Id zero is either the empty default or a new row added under a recipient
        // without an id, so editing is refused and an information message is prepared instead.
        if (_selectedRow.Id == 0)
        {
            _message = Resources.Captions.No_item_selected;
            _popupInformation = true;
            return;
        }

        // The id being edited is remembered so the submit handler can remove the original row
        // before adding the edited one; the form edits a copy, so a cancelled edit leaves the
        // listed row as it was.
        _edited = _selectedRow.Id;
        _selectedRow = _selectedRow.Clone();
        await _grid.StartRowEdit(_selectedRow);
    }
    private async Task OnAddFromMasterDataClick()
    {
        // The new address is filled from the recipient's master data and added directly, without
        // opening the edit form or running validation.
        ShippingAddressDto item = new ShippingAddressDto();

        if (_addresses != null && _addresses.Any())
        {
            // Copied addresses get a negative id one below the smallest present or zero, so they stay
            // apart from server ids; with ids {-1, 4} the copy gets -2.
            item.Id = Math.Min(_addresses.Min(x => x.Id), 0) - 1;
        }
        else                                      
        {                                         
            item.Id = -1;                         
        }



     

        item.City = Recipient.Address.City;
        item.Country = Recipient.Country;
        item.PhoneNumber = Recipient.CompanyDetail.Phone; ;
        item.Email = Recipient.Mail;
        item.PostalCode = Recipient.Address.PostalCode;
        item.Name = Recipient.Name;
        item.ContactPerson = Recipient.PersonOnDocuments;
        // The street line joins street, home number and apartment number: street "Main", home
        // number "5" and apartment "2" give "Main 5/2"; with no home number it is "Main/2".
        if (!string.IsNullOrEmpty(Recipient.Address.HomeNumber))
        {
            item.Street = Recipient.Address.Street + " " + Recipient.Address.HomeNumber;
        }
        else
        {
            item.Street = Recipient.Address.Street;
        }

        if (!string.IsNullOrEmpty(Recipient.Address.ApartamentNumber))
        {
            item.Street = item.Street + "/" + Recipient.Address.ApartamentNumber;
        }

        // A null list is replaced with a new one so the copy can be added; the parent then
        // receives this new collection.
        _addresses ??= new List<ShippingAddressDto>();


        _addresses.Add(item);
       await ShippingAddressesChanged.InvokeAsync(_addresses);
       await _grid.Refresh();
    }
    private async Task OnAddNewClick()
    {
        // A fresh instance gives the form empty fields and Id zero, so the submit button reads Add
        // and the submit handler treats it as a new row.
        _selectedRow = new ShippingAddressDto();
        // Passing null opens the form for a new row rather than an existing one.
        await _grid.StartRowEdit(null);

        if (!_enabled)
        {
            ChangeToolbarEnabled(true);
        }
    }
    private void ChangeToolbarEnabled(bool enabled)
    {
        // Stores the flag and forces a re-render so anything reading _enabled updates.
        _enabled = enabled;
        StateHasChanged();
    }
    private async Task OnCancelButtonClick()
    {
        // The selection goes back to the listed row the cancelled copy was made from.
        _selectedRow = _addresses.FirstOrDefault(x => x.Equals(_selectedRow)) ?? _selectedRow;
        // Resetting the edited id keeps the next submit from removing a row that was not being
        // edited.
        _edited = 0;
        await _grid.CancelRowEdit();
    }
    private async Task HandleValidAddressSubmit()
    {
        // Editing works on a clone, so the original must be removed by id before the clone is
        // added, or the list would hold both.
        if (_edited != 0)
        {
            _addresses.Remove(_addresses.FirstOrDefault(x => x.Id == _edited));
        }

        // This branch also runs for edited rows, so an edited local row gets a new id; since its
        // original was removed above, ids {-1, -2} while editing -2 leave {-1} and the edit gets
        // -2 again.
        if (RecipientId == 0)
        {
            // Without a recipient, ids are assigned locally as one below the current minimum: ids
            // {-1, -2} give -3, and an empty list gives -1, because Min over nullable ids returns
            // null on an empty sequence. Saving creates the addresses whose id is zero or below.
            _selectedRow.Id = (_addresses.Min(x => x?.Id) ?? 0) - 1;
        }
        else
        {
            // With a recipient, any row carrying the same non-zero id is removed so the submitted row
            // replaces it.
            if (_selectedRow.Id != 0)
            {
                // New rows in this branch keep Id zero and are added without removing anything.
                _addresses.Remove(_addresses.FirstOrDefault(x => x.Id == _selectedRow.Id));
            }
        }

        _addresses.Add(_selectedRow);

        await ShippingAddressesChanged.InvokeAsync(_addresses);
        // Closing the form comes after the parent is notified, and Refresh makes the grid show the
        // changed list.
        await _grid.CancelRowEdit();
        await _grid.Refresh();
        // Cleared last so the next edit or add starts without an id to remove.
        _edited = 0;
    }
    private void HandleValidationAddressRequested(object sender, ValidationRequestedEventArgs args)
    {
        // Clearing first drops messages from an earlier attempt, so a field fixed since then no
        // longer blocks submission.
        _messageAddressStore.Clear();

        // Whitespace-only input counts as empty for the three required text fields; the country
        // only needs to be chosen.
        if (string.IsNullOrWhiteSpace(_selectedRow.City))
        {
            _messageAddressStore.Add(() => _selectedRow.City, Resources.ErrorMessages.Please_complete_city);
        }

        if (string.IsNullOrWhiteSpace(_selectedRow.Street))
        {
            _messageAddressStore.Add(() => _selectedRow.Street, Resources.ErrorMessages.Please_complete_street);
        }

        if (string.IsNullOrWhiteSpace(_selectedRow.PostalCode))
        {
            _messageAddressStore.Add(() => _selectedRow.PostalCode, Resources.ErrorMessages.Please_complete_postal_code);
        }

        if (_selectedRow.Country == null)
        {
            _messageAddressStore.Add(() => _selectedRow.Country, Resources.ErrorMessages.Please_complete_country);
        }
    }
    /// <summary>
    /// Wired to RowClick, so it runs on every click; MouseEventArgs.Detail is the browser's click
    /// count, and only the second click of a double-click in popup mode hands the row to the
    /// parent.
    /// </summary>
    private async void OnAddressDoubleClick(DataGridRowClickEventArgs<ShippingAddressDto> args)
    {
        if (IsPopup && args.MouseEventArgs.Detail == 2)
        {
            await ShippingAddressChanged.InvokeAsync(args.DataItem);
        }       
    }

    private async Task Remove()
    {
        // Deletion only takes the selected object out of the working list and tells the parent;
        // nothing here asks for confirmation or calls the server.
        _addresses.Remove(_selectedRow);

        await ShippingAddressesChanged.InvokeAsync(_addresses);
        await _grid.Refresh();
    }
}
