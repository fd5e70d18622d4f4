/*
 * Blazor page code for creating or editing a delivery document, chosen by the Action route value.
 * On "new" it fills a fresh document with the first visible WZ numbering definition and that
 * definition's next number, today's dates, the PLN currency and type ST. On "edit" it takes the id
 * from the query string, loads the document, and redirects unless it belongs to the current user's
 * supplier. Validation collects positions from the positions component and records a message for
 * each missing field. Submit then creates or updates the document through the API client and
 * returns to the list.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Components.Delivery;
using ZalmeMex.Web.Components.Suppliers;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Web.Pages;

public partial class DeliveryOrderEdit
{
    [Inject] private ToastService _toastService { get; set; }
    [Inject] private ClientProvider _clientProvider { get; set; }
    [Inject] private NavigationManager _navigationManager { get; set; }
    [Parameter] public string Action { get; set; }
    private ICollection<DocumentNumberDto> _definitions { get; set; }
    private LoadingComponent _loadingComponent;
    private int _activeTabIndex { get; set; }
    private int _activeGridTabIndex { get; set; }
    private long _documentId { get; set; }
    private bool _popupSuppliers { get; set; } = false;
    private bool _exchangeRateEnabled = true;
    private CurrencyDto _currentCurrency { get; set; }

    /// <summary>
    /// Lookup lists, the request wrapper and the signed-in user come from an ancestor component as
    /// cascading values rather than from injection.
    /// </summary>
    [CascadingParameter] private ICollection<TaxRateDto> _taxRates { get; init; }

    [CascadingParameter] private ICollection<CurrencyDto> _curr { get; init; }

    [CascadingParameter] private ICollection<CountryDto> _countries { get; init; }
    [CascadingParameter] private ICollection<MeasurementUnitDto> _units { get; init; }
    [CascadingParameter] private RequestHandler _requestHandler { get; init; }
    private ICollection<SupplierDto> suppliers = new List<SupplierDto>();

    private ICollection<PaymentWayWrapper> _payments { get; set; }

    private bool _popupSupplierEdit { get; set; } = false;

    /// <summary>
    /// Starts as an empty document so the edit context has a model; loading an existing document
    /// replaces this reference.
    /// </summary>
    private DeliveryDocumentDto _deliveryDocument = new();
    private EditContext _editOrderContext;
    /// <summary>
    /// Messages are tied to _editOrderContext and are cleared and rebuilt on every validation
    /// request.
    /// </summary>
    private ValidationMessageStore _messageStore;
    [CascadingParameter] private UserDto _user { get; init; }
    private DeliveryDocumentPositions _deliveryDocumentPositions;
    private DxPopup _supplierPopup;
    private bool _showRecipientFilterRow = false;
    private string _messagae;
    private string[] _selectedFields;
    private DxDataGrid<SupplierDto> _gridSuppliers;
    private bool _layoutChanging = false;
    private DxPopup _supplierEditPopup;

    private DataGridFilteringMode FilteringMode { get; set; } = DataGridFilteringMode.Contains;


    protected override async Task OnInitializedAsync()
    {
        // The validation handler is attached here and detached in Dispose.
        _editOrderContext = new EditContext(_deliveryDocument);
        _editOrderContext.OnValidationRequested += HandleValidationRequested;
        _messageStore = new ValidationMessageStore(_editOrderContext);
        // Action is compared exactly, so only "new" and "edit" trigger loading; any other value
        // leaves the empty document with only the payment list filled.
        if (Action == "new")
        {
            (_definitions, _) = await _requestHandler.GetResult(_clientProvider
                .Provide<IDocumentNumberClient>().List(new DocumentNumberFilterDto
                {
                    IncludeAllTypes = false,
                    Types =
                    {
                        DocumentType.WZ
                    },
                    OnlyUserVisible = true
                }));
            // New documents take the first visible WZ definition. With none, the definition and
            // number stay empty and validation asks for them.
            _deliveryDocument.DocumentNumber = _definitions?.FirstOrDefault();
            if (_deliveryDocument.DocumentNumber != null)
            {
                // Asks for the chosen definition again by id, because the next free number comes
                // from that call, not from the list entry.
                var (nextNumber, _) =
                    await _requestHandler.GetResult(
                        _clientProvider.Provide<IDocumentNumberClient>().Get(_deliveryDocument.DocumentNumber.Id));
                _deliveryDocument.Number = nextNumber.Next;
            }
            _deliveryDocument.IssueDate = DateTime.Now;
            _deliveryDocument.PlannedDate = DateTime.Now;
            // If no currency named "PLN" is present, Currency stays null and validation reports it
            // as missing.
            _deliveryDocument.Currency = _curr.FirstOrDefault(x => x.Name == "PLN");
            _deliveryDocument.DocumentType = DeliveryDocumentType.ST;
        }

        if (Action == "edit")
        {
            // Removes the base URI plus "delivery-orders/edit?id=" from the current URI and parses
            // what is left. For a URI ending in "delivery-orders/edit?id=42", the remainder is
            // "42" and the id is 42. Any extra query text makes parsing fail, and the page keeps
            // the empty document.
            if (long.TryParse(_navigationManager.Uri.Replace(_navigationManager.BaseUri + "delivery-orders/" + Action + "?id=",""), out var id))
            {
                _documentId = id;
                var (document, _) = await _requestHandler.GetResult(
                    _clientProvider.Provide<IDeliveryDocumentClient>().Get(_documentId));
                if (document == null)
                {
                    _navigationManager.NavigateTo("delivery-orders");
                    return;
                }

                _deliveryDocument = document;

                // Only the supplier that owns a document may edit it; anyone else is sent to the
                // unauthorized page before the payment list is built.
                if (_deliveryDocument.Owner.Id != _user.Supplier.Id)
                {
                    _navigationManager.NavigateTo("unauthorized/document");
                    return;
                }
            }
        }

        InitEnums();
    }

    private async Task SelectedSupplierChanged(SupplierDto supplier)
    {
        // The picker popup is closed before the choice is stored on the document.
        await _supplierPopup.CloseAsync();
        _deliveryDocument.Supplier = supplier;
    }

    private void InitEnums()
    {
        var paymentWay = typeof(PaymentWay);
        // Builds one wrapper for each PaymentWay value, with its description as the display text,
        // in enum declaration order.
        _payments = paymentWay.GetEnumValues()
            .Cast<PaymentWay>()
            .Select(t => new PaymentWayWrapper
            {
                PaymentWay = t,
                DisplayText = t.ToDescription()
            }).ToList();
    }

    void HandleValidationRequested(object sender,
        ValidationRequestedEventArgs args)
    {
        _messageStore.Clear();
        // Positions live in the child grid component until this point, so they are copied onto the
        // document before any check. HandleValidSubmit depends on this copy having run.
        _deliveryDocument.Positions = _deliveryDocumentPositions.GetPositions();
        // Each failed check adds its own message, so all missing fields are reported in one pass
        // rather than stopping at the first.
        if (_deliveryDocument.Currency == null)
        {
            _messageStore.Add(() => _deliveryDocument.Currency, ErrorMessages.Curency_is_requierd);
        }

        if (_deliveryDocument.Supplier == null)
        {
            _messageStore.Add(() => _deliveryDocument.Supplier, ErrorMessages.Supplier_is_requierd);
        }

        if (string.IsNullOrWhiteSpace(_deliveryDocument.Number))
        {
            _messageStore.Add(() => _deliveryDocument.Number, ErrorMessages.Document_number_is_required);
        }

        if (_deliveryDocument.Positions == null || !_deliveryDocument.Positions.Any())
        {
            _messageStore.Add(() => _deliveryDocument.Positions, ErrorMessages.The_document_has_no_positions);
        }

        if (_deliveryDocument.PlannedDate == null)
        {
            _messageStore.Add(() => _deliveryDocument.PlannedDate, ErrorMessages.Planned_date_is_requierd);
        }
        
        if (_deliveryDocument.DocumentNumber == null)
        {
            _messageStore.Add(() => _deliveryDocument.DocumentNumber, ErrorMessages.Definition_is_requierd);
        }
    }

    private async Task HandleValidSubmit()
    {
        // An Id of 0 marks a document not yet saved; any other Id is sent as an update.
        if (_deliveryDocument.Id == 0)
        {
            _loadingComponent.ShowLoadingPanel(string.Format(Captions.Adding_document_0, _deliveryDocument.Number));
            _deliveryDocument.DocumentType = DeliveryDocumentType.ST;
            // New documents are always owned by the current user's supplier and marked as manually
            // entered, whatever the form held.
            _deliveryDocument.Owner = _user.Supplier;
            _deliveryDocument.Source = DocumentSource.Manual;
            // Each position's reference back to its document is cleared before sending, so the
            // document is not sent again inside its own positions.
            foreach (var position in _deliveryDocument.Positions)
            {
                position.DeliveryDocument = null;
            }

            var (_, success) = await _requestHandler.GetResult(
                _clientProvider.Provide<IDeliveryDocumentClient>().Create(_deliveryDocument));
            // On failure the loading panel is hidden and the page stays open with the entered
            // data.
            if (!success)
            {
                _loadingComponent.HideLoadingPanel();
                return;
            }

            _toastService.ShowToast(string.Format(Captions.Document_0_added_correctly, _deliveryDocument.Number),
                ToastLevel.Success);
            _loadingComponent.HideLoadingPanel();
        }
        else
        {
            _loadingComponent.ShowLoadingPanel(string.Format(Captions.Updating_document_0, _deliveryDocument.Number));
            foreach (var position in _deliveryDocument.Positions)
            {
                position.DeliveryDocument = null;
            }

            var success = await _requestHandler.GetVoidResult(_clientProvider.Provide<IDeliveryDocumentClient>()
                .Update(_deliveryDocument.Id, _deliveryDocument));
            // Here the panel is hidden before the result is checked, so it closes whether the
            // update succeeded or failed.
            _loadingComponent.HideLoadingPanel();
            if (!success)
            {
                return;
            }

            _toastService.ShowToast(string.Format(Captions.Document_0_updated_correctly, _deliveryDocument.Number),
                ToastLevel.Success);
        }

        // The list page is reached only after a successful create or update.
        _navigationManager.NavigateTo("delivery-orders");
    }

    public void Dispose()
    {
        _editOrderContext.OnValidationRequested -= HandleValidationRequested;
    }

    void OnCancelButtonClick()
    {
        _navigationManager.NavigateTo("delivery-orders");
    }

    void EditSupplier()
    {
        // Each call flips the flag, so the same action opens the supplier edit popup or closes it.
        _popupSupplierEdit = !_popupSupplierEdit;
    }

    private async Task OnDropDownVisibleChanges(bool value)
    {
        // The picker popup is shown whenever the dropdown reports a change, whatever the new
        // visibility value.
        await _supplierPopup.ShowAsync();
    }

    private async Task CloseSupplierModal(SupplierDto supplier)
    {
        // Does nothing until the popup component has initialized. A null supplier closes the popup
        // but keeps the current supplier.
        if (_supplierEditPopup.IsInitialized)
        {
            if (supplier != null)
            {
                _deliveryDocument.Supplier = supplier;
            }

            await _supplierEditPopup.CloseAsync();
        }
    }

    void DocumentNumberChanged(DocumentNumberDto number)
    {
        // Picking a definition replaces the number with that definition's next value. Clearing the
        // choice sets both the number and the definition to null, and validation then reports
        // both.
        _deliveryDocument.Number = number?.Next;
        _deliveryDocument.DocumentNumber = number;
    }
}
