using DevExpress.Blazor;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
using Newtonsoft.Json;
using ZalmeMex.Resources;


namespace ZalmeMex.Web.Components.Shipping;
/// <summary>
/// Partial class for handling Connected Services within a Shipping Document.
/// </summary>
public partial class ShippingDocumentConnectedServices
{
    [Inject] private StorageFactory _storageFactory{get;set;}
    [Inject] private ClientProvider _clientProvider{get;set;}
    #region "Properties"
    ///<summary>
    ///Id
    /// of the document.
    ///</summary>
    [Parameter] public long DocumentId { get; set; }
    ///<summary>
    ///Status
    /// of the document.
    ///</summary>
    [Parameter] public DocumentStatus DocumentStatus { get; set; }
    ///<summary>
    ///Gets
    /// or sets shipping document connected service data transfer object.
    ///</summary>
    private ShippingDocumentConnectedServiceDto _selectedRow = new ShippingDocumentConnectedServiceDto();
    ///<summary>
    ///Gets
    /// or sets service item data transfer object.
    ///</summary>
    private ServiceItemDto _currentServiceItem = new ServiceItemDto();
    ///<summary>
    ///Filtering
    /// mode for data grid.
    ///</summary>
    private DataGridFilteringMode _filteringMode { get; set; } = DataGridFilteringMode.Contains;
    ///<summary>
    ///Boolean
    /// value for showing popup information.
    ///</summary>
    private bool _popupInformation { get; set; }
    ///<summary>
    ///Boolean
    /// value for showing popup.
    ///</summary>
    private bool _popupVisible { get; set; }
    ///<summary>
    ///List
    /// of connected services.
    ///</summary>
    private IList<ShippingDocumentConnectedServiceDto> _dataSource = new List<ShippingDocumentConnectedServiceDto>();
    ///<summary>
    ///List
    /// of items.
    ///</summary>
    private ICollection<ServiceItemDto> _serviceItems = new List<ServiceItemDto>();
    ///<summary>
    ///List
    /// of tax rates.
    ///</summary>
    [CascadingParameter] private ICollection<TaxRateDto> _taxRates { get;init; }
    ///<summary>
    ///List
    /// of measurement units .
    ///</summary>
    [CascadingParameter] private ICollection<MeasurementUnitDto> _units { get; init; }
    ///<summary>
    ///Boolean
    /// value for determining whether it is enabled to add new, edit or remove.
    ///</summary>
    private bool _enabled { get; set; }
    ///<summary>
    ///Boolean
    /// value for showing popup.
    ///</summary>
    private bool _popupServiceItems { get; set; }
    ///<summary>
    ///Edit
    /// context of shipping document connected service.
    ///</summary>
    private EditContext _editContext;
    ///<summary>
    ///Message
    /// store for validation.
    ///</summary>
    private ValidationMessageStore messageStore;
    ///<summary>
    ///Reference
    /// to dxdatagrid.
    ///</summary>
    private DxDataGrid<ShippingDocumentConnectedServiceDto> _grid;
    ///<summary>
    ///Boolean
    /// value for showing filtering row.
    ///</summary>
    private bool _showFilterRow;
    ///<summary>
    ///Message
    /// shown in the information popup.
    ///</summary>
    private string _messgae;
    ///<summary>
    ///Fields
    /// selected in the grid layout.
    ///</summary>
    private string[] _selectedFields;
    ///<summary>
    ///Id
    /// of the document whose connected services were last fetched.
    ///</summary>
    private long _loadedDocumentId;
    [CascadingParameter] private RequestHandler _requestHandler { get; init; }
    #endregion
    #region "DevExpress"
    ///<summary>
    ///Initialized
    /// async.
    ///</summary>
    protected override async Task OnInitializedAsync()
    {
        // The edit context and message store are created once and bound to the row instance
        // present at this moment.
        _editContext = new(_selectedRow);
        _editContext.OnValidationRequested += HandleValidationRequested;
        messageStore = new(_editContext);
    }
    ///<summary>
    ///Delete
    /// click async.
    ///</summary>
    ///<returns>
    ///Task
    ///</returns>
    private async Task OnDeleteClick()
    {
        // Id 0 means no stored row is selected, which includes a fresh row opened for adding.
        if (_selectedRow.Id == 0)
        {
            _messgae = Captions.No_item_selected;
            _popupInformation = true;
            return;
        }
        if (DocumentStatus != DocumentStatus.New)
        {
            _messgae = string.Format(ErrorMessages.CannotDeleteDocumentWithStatus0, DocumentStatus);
            _popupInformation = true;
            return;
        }
        // Deletion only changes the in-memory list; GetConnectedServices returns this list to the
        // caller.
        _dataSource.Remove(_selectedRow);
        await _grid.Refresh();
    }
    ///<summary>
    ///Edit
    /// click async.
    ///</summary>
    private async Task OnEditClick()
    {
        if (_selectedRow.Id == 0)
        {
            _messgae = Captions.No_item_selected;
            _popupInformation = true;
            return;
        }
        await _grid.StartRowEdit(_selectedRow);
    }
    ///<summary>
    ///Add
    /// new click async.
    ///</summary>
    private async Task OnAddNewClick()
    {
        // A new instance is created for adding, but the edit context set up at initialization
        // still points at the first instance, so validation messages are tied to that one.
        _selectedRow = new ShippingDocumentConnectedServiceDto();
        await _grid.StartRowEdit(null);
        if (!_enabled)
        {
            ChangeToolbarEnabled(true);
        }
    }
    ///<summary>
    ///Load
    /// data async.
    ///</summary>
    ///<param name="options">
    ///Data
    /// source options.
    ///</param>
    ///<param name="cancellationToken">
    ///Propagates
    /// notification that operations should be canceled.
    ///</param>
    ///<returns>
    ///Task
    ///</returns>
    private async Task<LoadResult> LoadData(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
    {
        var loadResult = new LoadResult();
        // With no saved document id the grid shows only the in-memory list, so lines added before
        // the document exists are kept and nothing is fetched.
        if (DocumentId == 0)
        {
            loadResult.data = _dataSource;
            return loadResult;
        }
        // The stored grid layout is read only once per component instance; when nothing is stored,
        // the grid's current layout is used instead.
        if (_selectedFields == null)
        {
            var layout = await _storageFactory.Locals.GetItem<string>("shipping-orders-connect-services") ?? _grid.SaveLayout();
            GetSelectedFields(layout);
        }
        // The list is fetched once per document; later reloads show the in-memory list, so
        // unsaved additions and edits are kept.
        if (_loadedDocumentId != DocumentId)
        {
            var returnValue = await _requestHandler.GetResult<IList<ShippingDocumentConnectedServiceDto>>(_clientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(DocumentId));
            _dataSource = returnValue.Item1;
            _loadedDocumentId = DocumentId;
        }
        loadResult.data = _dataSource;
        return loadResult;
    }
    #endregion
    ///<summary>
    ///Applies
    /// the chosen service item to the selected row and closes the popup.
    ///</summary>
    private void SelectedServiceItemChanged(ServiceItemDto serviceItem)
    {
        // Id 0 counts as no selection, so closing the popup without a choice keeps the row as it
        // is but still closes the popup.
        if (serviceItem.Id != 0)
        {
            _selectedRow.ServiceItem = serviceItem;
            // Tax rate and prices come from the service item; validation also requires a tax rate,
            // which the form cannot set any other way.
            _selectedRow.TaxRate = serviceItem.TaxRate;
            _selectedRow.MeasurementUnit = serviceItem.MeasurementUnit;
            _selectedRow.SingleGrossUnitPrice = serviceItem.GrossUnitPrice;
            _selectedRow.SingleUnitPrice = serviceItem.NetUnitPrice;
            // Choosing a service resets the quantity to 1 even if a quantity was already entered.
            _selectedRow.Quantity = 1;
        }
        _serviceItemPopup.CloseAsync();
    }
    private DxPopup _serviceItemPopup;
    ///<summary>
    ///Change
    /// toolbar enabled.
    ///</summary>
    ///<param name="enabled">
    ///Determining
    /// whether it is enabled.
    ///</param>
    private void ChangeToolbarEnabled(bool enabled)
    {
        _enabled = enabled;
        StateHasChanged();
    }
    ///<summary>
    ///On
    /// layout changed.
    ///</summary>
    ///<param name="dataGridLayout">
    ///The
    /// layout of dataGrid.
    ///</param>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        var layout = dataGridLayout.SaveLayout();
        // The layout is written on every change under the same key that LoadData and
        // OnLayoutRestoring read.
        await _storageFactory.Locals.SetItem("shipping-orders-connect-services", layout);

    }
    ///<summary>
    ///On
    /// layout restoring.
    ///</summary>
    ///<param name="dataGridLayout">
    ///The
    /// layout of dataGrid.
    ///</param>
    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        var layout = await _storageFactory.Locals.GetItem<string>("shipping-orders-connect-services");
        // With no stored layout, the grid keeps its default layout.
        if (layout != null)
        {
            dataGridLayout.LoadLayout(layout);    
        }
        
    }
    ///<summary>
    ///Get
    /// selected fields.
    ///</summary>
    ///<param name="layout">
    ///The
    /// layout of dataGrid.
    ///</param>
    private void GetSelectedFields(string layout)
    {
        // The stored layout may arrive wrapped in JSON string quotes, which are trimmed before it
        // is read as a Grid.
        layout = layout.Trim('"');
        var data = JsonConvert.DeserializeObject<Grid>(layout);
        _selectedFields = data.ToArray();
    }
    ///<summary>
    ///Handle
    /// validation requested.
    ///</summary>
    ///<param name="sender">
    ///The
    /// object which raised the event.
    ///</param>
    ///<param name="args">
    ///The
    /// event data.
    ///</param>
    private void HandleValidationRequested(object sender, ValidationRequestedEventArgs args)
    {
        // Old messages are cleared first so a field that has been corrected stops showing its
        // error.
        messageStore.Clear();
        if (_selectedRow.ServiceItem == null)
        {
            messageStore.Add(() => _selectedRow.ServiceItem, ErrorMessages.Service_is_required);
        }
        if (_selectedRow.MeasurementUnit == null)
        {
            messageStore.Add(() => _selectedRow.MeasurementUnit, ErrorMessages.A_unit_of_measure_is_required);
        }
        // Zero is rejected even though the spin editor allows it as its minimum.
        if (_selectedRow.Quantity <= 0)
        {
            messageStore.Add(() => _selectedRow.Quantity, ErrorMessages.The_quantity_must_be_greater_than_zero);
        }
        if (_selectedRow.TaxRate == null)
        {
            messageStore.Add(() => _selectedRow.TaxRate, ErrorMessages.A_VAT_rate_is_required);
        }
    }
    ///<summary>
    ///Unsubscribes
    /// from the validation event.
    ///</summary>
    public void Dispose()
    {
        // Unsubscribing lets the edit context stop holding a reference to this component.
        _editContext.OnValidationRequested -= HandleValidationRequested;
    }
    ///<summary>
    ///Handle
    /// valid submit async.
    ///</summary>
    ///<returns>
    ///Task
    ///</returns>
    private async Task HandleValidSubmit()
    {
        // Id 0 marks a line that has not been added yet; existing ids decide whether this submit
        // adds a line or replaces one.
        if (_selectedRow.Id == 0)
        {
            if (_dataSource.Any())
            {
                // New ids continue from the highest existing id, so deletions leave gaps and are
                // not reused; with ids 1, 2 and 5 the next line gets 6.
                _selectedRow.Id = _dataSource.Max(x => x.Id) + 1;
            }
            else
            {
                _selectedRow.Id = 1;
            }
        }
        else
        {
            // An edit replaces the line with the matching id instead of updating it in place, so
            // the list ends up holding the edited instance.
            _dataSource.Remove(_dataSource.FirstOrDefault(x => x.Id == _selectedRow.Id));
        }
        _dataSource.Add(_selectedRow);
        // Re-sorting by id keeps the grid order stable after an edited line was removed and
        // re-added at the end.
        _dataSource = _dataSource.OrderBy(x => x.Id).ToList();
        await _grid.Refresh();
        // Closing the editor only after the refresh makes the grid show the updated list once the
        // form closes.
        await _grid.CancelRowEdit();
        StateHasChanged();
    }
    ///<summary>
    ///On
    /// cancel button click async.
    ///</summary>
    ///<returns>
    ///Task
    ///</returns>
    private async Task OnCancelButtonClick()
    {
        await _grid.CancelRowEdit();
    }
    ///<summary>
    ///Gets
    /// the connected services.
    ///</summary>
    public IList<ShippingDocumentConnectedServiceDto> GetConnectedServices()
    {
        return _dataSource;
    }
}
