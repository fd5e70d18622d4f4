/*
 * Runs a form that creates or edits a supplier, either as a full page or inside a popup. On
 * initialization, a nonzero Id loads that supplier and leaves for an unauthorized page unless the
 * signed-in user's supplier owns it. A zero Id instead prepares a new supplier with a suggested
 * reference and a default country. Whenever the edit context requests validation, a handler
 * records required-field errors. A valid submit then creates or updates the supplier through the
 * supplier client and either notifies the popup host or returns to the supplier list. The
 * _supplier field is the shared state that loading, validation, submit and the GUS lookup all read
 * or replace.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Suppliers;

public partial class SupplierEditPartial : ComponentBase
{

    [Parameter] public bool IsPopup { get; set; }
    [Parameter] public EventCallback OnDataLoaded { get; set; }
    [Parameter] public EventCallback<SupplierDto> OnSupplierAdded { get; set; }
    [Parameter] public long Id { get; set; }

    [Inject] private NavigationManager _navigationManager { get; set; } = null!;
    [Inject] private ToastService _toastService { get; set; } = null!;
    [Inject] private ClientProvider _clientProvider { get; set; } = null!;

    /// <summary>
    /// Stores the toolbar flag and calls StateHasChanged so the new value shows without waiting for
    /// another render trigger.
    /// </summary>
    private void ChangeToolbarEnabled(bool enabled)
    {
        _enabled = enabled;
        StateHasChanged();
    }

    /// <summary>
    /// Address and CompanyDetail start as empty objects so bindings and the validator can read
    /// nested fields like Address.Street before any data loads.
    /// </summary>
    private SupplierDto _supplier = new()
    {
        Address = new AddressDto(),
        CompanyDetail = new CompanyDetailDto()
    };
    private int _activeTabIndex { get; set; }
    private LoadingComponent _loadingComponent = null!;
    private int _activeGridTabIndex;
    private EditContext _editSupplierContext = null!;
    private ICollection<PaymentWayWrapper> _payments { get; set; } = null!;
    private ValidationMessageStore _messageStore = null!;
    private bool _popupInformation;
    private string _message = null!;
    private ICollection<DocumentNumberDto> _list = null!;

    [CascadingParameter] private ICollection<CurrencyDto> _curr { get; init; } = null!;
    private bool _enabled { get; set; }
    [CascadingParameter] private ICollection<CountryDto> _countries { get; init; } = null!;
    [CascadingParameter] private RequestHandler _requestHandler { get; init; } = null!;
    [CascadingParameter] private UserDto _user { get; init; } = null!;
    [Parameter] public EventCallback<SupplierDto> SupplierChanged { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // The edit context and message store are built before the load below, because the
        // validation handler must be attached before the form can submit.
        _editSupplierContext = new EditContext(_supplier);
        _editSupplierContext.OnValidationRequested += HandleValidationRequested;
        _messageStore = new ValidationMessageStore(_editSupplierContext);
        if (Id != 0)
        {
            (_supplier, var result) = await _requestHandler.GetResult(_clientProvider.Provide<ISupplierClient>().Get(Id));
            // A null result becomes an empty supplier with null Owner, which then fails the
            // ownership check below and redirects.
            _supplier ??= new() { Address = new(), CompanyDetail = new() };
            // Only the user's own suppliers may be edited: with Owner null, Owner?.Id is null, so
            // the comparison is unequal and the user is sent away.
            if (_supplier.Owner?.Id != _user.Supplier.Id)
            {
                _navigationManager.NavigateTo("unauthorized/supplier", forceLoad: false);
                return;
            }
            _supplier.CompanyDetail ??= new CompanyDetailDto();
            _supplier.Address ??= new AddressDto();
        }
        else
        {
            (_list,var _) = await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>().List(
                new DocumentNumberFilterDto()
                {
                    OnlyUserVisible = true,
                    IncludeAllTypes = false,
                    Types = { DocumentType.Supplier }
                }));
            // For a new supplier, the suggested reference is Next from the first supplier-type
            // numbering entry the user can see, or null if the list is empty or missing.
            _supplier.Reference = _list?.FirstOrDefault()?.Next;
            _supplier.CompanyDetail = new CompanyDetailDto();
            _supplier.Address ??= new AddressDto();
            // The default country is the name of the entry whose IsoAlfaReference is "PL"; it
            // stays null if there are no countries or none match.
            _supplier.Address.Country = _countries?.FirstOrDefault(x => x.IsoAlfaReference == "PL")?.Name;

        }
        InitEnums();
    }
    private void HandleValidationRequested(object? sender, ValidationRequestedEventArgs args)
    {
        // Messages from the previous validation are cleared first; otherwise errors for fields the
        // user has since filled would remain.
        _messageStore.Clear();

        // Each empty required field adds a message tied to that field, so the form shows it beside
        // the right input and the context counts as invalid.
        if (string.IsNullOrEmpty(_supplier.Reference))
        {
            _messageStore.Add(() => _supplier.Reference!, ZalmeMex.Resources.ErrorMessages.Reference_is_requierd);
        }
        if (string.IsNullOrEmpty(_supplier.Name))
        {
            _messageStore.Add(() => _supplier.Name!, ZalmeMex.Resources.ErrorMessages.Name_is_requierd);
        }
        if (string.IsNullOrEmpty(_supplier.Address.Street))
        {
            _messageStore.Add(() => _supplier.Address.Street!, ZalmeMex.Resources.ErrorMessages.Street_is_requierd);
        }
        if (string.IsNullOrEmpty(_supplier.Address.City))
        {
            _messageStore.Add(() => _supplier.Address.City!, ZalmeMex.Resources.ErrorMessages.City_is_requierd);
        }
        if (string.IsNullOrEmpty(_supplier.Address.PostalCode))
        {
            _messageStore.Add(() => _supplier.Address.PostalCode!, ZalmeMex.Resources.ErrorMessages.Postal_code_is_requierd);
        }
        if (string.IsNullOrEmpty(_supplier.Address.HomeNumber))
        {
            _messageStore.Add(() => _supplier.Address.HomeNumber!, ZalmeMex.Resources.ErrorMessages.Home_number_is_requierd);
        }
        if (string.IsNullOrEmpty(_supplier.Address.Country))
        {
            _messageStore.Add(() => _supplier.Address.Country!, ZalmeMex.Resources.ErrorMessages.Country_is_requierd);
        }
    }
    private async Task HandleValidSubmit()
    {
        if (_supplier.Id == 0)
        {
            // A new supplier is owned by the signed-in user's supplier, which is the same owner
            // the ownership check in OnInitializedAsync expects.
            _supplier.Owner = _user.Supplier;
            _loadingComponent.ShowLoadingPanel(string.Format(ZalmeMex.Resources.Messages.Adding_supplier_0, _supplier.Reference));
            var (id, addResult) = await _requestHandler.GetResult(_clientProvider.Provide<ISupplierClient>().Create(_supplier));
            if (addResult)
            {
                // The id returned by Create is stored, so the popup host receives a supplier that
                // has its database id.
                _supplier.Id = id;
                _loadingComponent.HideLoadingPanel();
                _toastService.ShowToast(string.Format(ZalmeMex.Resources.Messages.Supplier_0_added_successfully, _supplier.Reference), ToastLevel.Success);
                if (IsPopup)
                {
                    // In a popup the host is handed the created supplier; cancel hands it null.
                    await OnSupplierAdded.InvokeAsync(_supplier);
                    return;
                }
                _navigationManager.NavigateTo("suppliers");
                return;
            }
        }
        else
        {
            _loadingComponent.ShowLoadingPanel(string.Format(ZalmeMex.Resources.Messages.Updating_supplier_0, _supplier.Reference));
            // A failed update keeps the form open with the user's changes; the error toast comes
            // from the request handler.
            if (!await _requestHandler.GetVoidResult(_clientProvider.Provide<ISupplierClient>().Update(_supplier.Id, _supplier)))
            {
                _loadingComponent.HideLoadingPanel();
                return;
            }
            _loadingComponent.HideLoadingPanel();
            _toastService.ShowToast(string.Format(ZalmeMex.Resources.Messages.Supplier_0_updated_successfully, _supplier.Reference), ToastLevel.Success);
            if (IsPopup)
            {
                await OnSupplierAdded.InvokeAsync(_supplier);
                return;
            }
            _navigationManager.NavigateTo("suppliers");
            return;
        }
        // This is reached only when Create fails, and it hides the panel so the form becomes
        // usable again.
        _loadingComponent.HideLoadingPanel();

    }
    public void Dispose()
    {
        // Removes the handler added in OnInitializedAsync, so the edit context no longer holds a
        // reference to this component.
        _editSupplierContext.OnValidationRequested -= HandleValidationRequested;
    }
    private void InitEnums()
    {
        // Makes one wrapper per PaymentWay value, in enum order, using each value's description as
        // the display text for the payment picker.
        _payments = Enum.GetValues(typeof(PaymentWay)).OfType<PaymentWay>().Select(t => new PaymentWayWrapper
        {
            PaymentWay = t,
            DisplayText = t.ToDescription()
        }).ToList();
    }

    private async Task OnCancelButtonClick()
    {
        if (IsPopup)
        {
            // Passing null tells the popup host that nothing was saved.
            await OnSupplierAdded.InvokeAsync(null);
            return;
        }
        _navigationManager.NavigateTo("suppliers");
    }

    /// <summary>
    /// Returns the live instance, so changes the caller makes affect what this form submits.
    /// </summary>
    public SupplierDto GetSupplier()
    {
        return _supplier;
    }

    private async Task DownloadFromGus()
    {
        // Looks up company data by the NIP typed into CompanyDetail.
        var (result, isOk) = await _requestHandler.GetResult(_clientProvider.Provide<ISupplierClient>().GetFromGus(_supplier.CompanyDetail.Nip));
        if (isOk)
        {
            // On success the whole supplier is replaced by the lookup result. The reference is
            // then set again from the numbering list, which is loaded only on the create path;
            // when editing, _list is null and the reference becomes null.
            _supplier = result;
            _supplier.Reference = _list?.FirstOrDefault()?.Next;
        }
    }
}
