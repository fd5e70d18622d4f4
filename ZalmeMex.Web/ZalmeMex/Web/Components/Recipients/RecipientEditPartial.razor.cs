/*
 * Backs a Blazor form that creates or edits a recipient together with its shipping addresses. On
 * initialization it either loads an existing recipient and its addresses by Id, or prepares a
 * blank recipient with a suggested reference number. When a loaded recipient's owner differs from
 * the user's supplier, it redirects to an unauthorized page instead. Validation is written by hand
 * in a handler attached to the edit context. A valid submit saves the recipient first and then
 * syncs its addresses, and Dispose detaches the validation handler.
 */
using DevExpress.Blazor;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Components.Shipping;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Recipients;

public partial class RecipientEditPartial : IDisposable
{
    [Inject] private NavigationManager      _navigationManager { get; set; }
    [Inject] private ToastService           _toastService      { get; set; }
    [Inject] private ClientProvider         _clientProvider    { get; set; }

    private LoadingComponent                _loadingComponent;
    /// <summary>
    /// Nested Address and CompanyDetail start out non-null, so form bindings to their fields have
    /// an object to read before any data is loaded.
    /// </summary>
    private RecipientDto                    _recipient = new() { Address = new(), CompanyDetail = new()};
    private int                             _activeGridTabIndex = 0;
    private EditContext                     _editRecipientContext;
    private ValidationMessageStore          _messageStore;
    private ShippingAddressDto              _selectedRow { get; set; } = new();
    private bool                            _popupInformation;

    [Parameter] public bool                 IsPopup                     { get; set; }
    [Parameter] public EventCallback        OnDataLoaded                { get; set; }
    [Parameter] public EventCallback<RecipientDto>      OnRecipientAdded                { get; set; }
    [Parameter] public long                 Id                          { get; set; }

    private int _activeTabIndex                                         { get; set; }
    
    [CascadingParameter] private ICollection<CurrencyDto> _curr           { get; init; }

    private ICollection<PaymentWayWrapper> _payments                         { get; set; }
    private bool                           _enabled                          { get; set; }

    [CascadingParameter] private ICollection<CountryDto>   _countries    { get; init; }
    [CascadingParameter]
    private RequestHandler _requestHandler { get; init; }
    
    [CascadingParameter]
    private UserDto _user { get; init;}
    
    /// <summary>
    /// Working list of shipping addresses; an entry with Id &lt;= 0 has not been saved yet and is
    /// created on the server by UpdatedAddresses.
    /// </summary>
    private ICollection<ShippingAddressDto>  _addresses = new List<ShippingAddressDto>();
    private string _message;
    ShippingAddressPartial _shippingAddressPartial;
    private ICollection<DocumentNumberDto> _list;
    /// <summary>
    /// Returned by LoadData instead of a server query while the recipient is new (Id is 0).
    /// </summary>
    private ICollection<ShippingAddressDto> _dataSource     = new List<ShippingAddressDto>();

    protected override async Task OnInitializedAsync()
    {
        // The message store is tied to this context, so the context must exist before the store is
        // built and before any validation runs.
        _editRecipientContext = new(_recipient);
        _editRecipientContext.OnValidationRequested += HandleValidationRequested;
        _messageStore = new(_editRecipientContext);

        if (Id != 0)
        {
            (_recipient, _) = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().Get(Id));
            // A failed request yields a null entity, which is replaced here. Its Owner is then
            // null, so unless the supplier Id is also null the check below fails and the user is
            // sent to the unauthorized page.
            _recipient ??= new() { Address = new(), CompanyDetail = new() };
            if(_recipient.Owner?.Id!=_user.Supplier.Id)
            {
                _navigationManager.NavigateTo("unauthorized/recipient");
                
                return;
            }
                
            // A loaded recipient may lack these nested objects. The form and
            // HandleValidationRequested read Address fields directly, so they must not be null.
            _recipient.CompanyDetail ??= new();
            _recipient.Address ??= new();

            (_addresses, _) = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().ShippingAddresses(Id));
           }
        else
        {
            (_list,_) = await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>().List(new() { OnlyUserVisible = true, IncludeAllTypes = false, Types = { DocumentType.Recipient}}));
            // Suggests the Next value of the first document number of the Recipient type. If the
            // request fails this stays null, and validation then reports the missing reference.
            _recipient.Reference = _list?.FirstOrDefault()?.Next;
            _recipient.CompanyDetail = new();

            _recipient.Address ??= new();
            // Preselects the country whose IsoAlfaReference is "PL". If _countries is null or
            // holds no match, Country stays null and validation flags it.
            _recipient.Country = _countries?.FirstOrDefault(x => x.IsoAlfaReference == "PL");
        }

        InitEnums();
    }

    /// <summary>
    /// Grid load callback. It ignores the load options and token and returns the whole address
    /// list, re-fetched from the server each time for a saved recipient.
    /// </summary>
    private async Task<LoadResult> LoadData(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
    {
        var loadResult = new LoadResult();
        if (Id == 0)
        {
            loadResult.data = _dataSource;

            return loadResult;
        }
        
        var result = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().ShippingAddresses(Id));
        loadResult.data = result.entity;
            
        return loadResult;

    }

    /// <summary>
    /// Rebuilds all messages on each validation request, so errors from an earlier attempt do not
    /// linger after they are corrected.
    /// </summary>
    private void HandleValidationRequested(object sender, ValidationRequestedEventArgs args)
    {
        _messageStore.Clear();

        // Copies the address count onto the recipient so it can carry a validation message. A null
        // _addresses gives a null count, and both null and 0 fail the check at the end.
        _recipient.ShippingAddressesCount = _addresses?.Count;
        if (string.IsNullOrEmpty(_recipient.Reference))
        {
            _messageStore.Add(() => _recipient.Reference, ErrorMessages.Reference_is_requierd);
        }
        if (string.IsNullOrEmpty(_recipient.Name))
        {
            _messageStore.Add(() => _recipient.Name, ErrorMessages.Name_is_requierd);
        }
        if (string.IsNullOrEmpty(_recipient.Address.Street))
        {
            _messageStore.Add(() => _recipient.Address.Street, ErrorMessages.Street_is_requierd);
        }
        if (string.IsNullOrEmpty(_recipient.Address.City))
        {
            _messageStore.Add(() => _recipient.Address.City, ErrorMessages.City_is_requierd);
        }
        if (string.IsNullOrEmpty(_recipient.Address.PostalCode))
        {
            _messageStore.Add(() => _recipient.Address.PostalCode, ErrorMessages.Postal_code_is_requierd);
        }
        if (string.IsNullOrEmpty(_recipient.Address.HomeNumber))
        {
            _messageStore.Add(() => _recipient.Address.HomeNumber, ErrorMessages.Home_number_is_requierd);
        }
        if (_recipient.Country is null)
        {
            _messageStore.Add(() => _recipient.Country, ErrorMessages.Country_is_requierd);
        }
        if (_recipient.ShippingAddressesCount is null || _recipient.ShippingAddressesCount < 1)
        {
            _messageStore.Add(() => _recipient.ShippingAddressesCount, ErrorMessages.The_shipping_address_is_required);
        }
    }
    
    /// <summary>
    /// For a new recipient (Id 0) it sets the owner, creates the recipient and stores the returned
    /// Id, then syncs the addresses. An existing recipient is updated first, and its addresses are
    /// synced only if that update succeeds.
    /// </summary>
    private async Task HandleValidSubmit()
    {
        if (_recipient.Id == 0)
        {
            _recipient.Owner = _user.Supplier;
            _loadingComponent.ShowLoadingPanel(string.Format(Messages.Adding_recipient_0, _recipient.Reference));
            var result = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().Create(_recipient));
            if (result.success)
            {
                _recipient.Id = result.entity;

                await UpdatedAddresses(result.entity);

                _loadingComponent.HideLoadingPanel();
                // An address still at Id <= 0 means one of its creates failed in UpdatedAddresses.
                // The method then stops without a toast or navigation, leaving the form open.
                if (_addresses.Any(x => x.Id <= 0))
                    return;
                _toastService.ShowToast(string.Format(Messages.Recipient_0_added_successfully, _recipient.Reference), ToastLevel.Success);
                
                if (IsPopup)
                    await OnRecipientAdded.InvokeAsync(_recipient);
                else
                    _navigationManager.NavigateTo("recipients");

                return;
            }
        }
        else
        {
            _loadingComponent.ShowLoadingPanel(string.Format(Messages.Updating_recipient_0, _recipient.Reference));
            if (!await _requestHandler.GetVoidResult(_clientProvider.Provide<IRecipientClient>().Update(_recipient.Id, _recipient)))
            {
                _loadingComponent.HideLoadingPanel();
                return;
            }
            
            await UpdatedAddresses(_recipient.Id);
            
            _loadingComponent.HideLoadingPanel();
            if (_addresses.Any(x => x.Id <= 0))
                return;
            _toastService.ShowToast(string.Format(Messages.Recipient_0_updated_successfully, _recipient.Reference), ToastLevel.Success);

            if (IsPopup)
                await OnRecipientAdded.InvokeAsync(_recipient);
            else
                _navigationManager.NavigateTo("recipients");

            return;
        }

        // Reached only when creating a new recipient fails, so the loading panel still needs
        // hiding.
        _loadingComponent.HideLoadingPanel();
    }

    /// <summary>
    /// Detaches the handler added in OnInitializedAsync so the edit context no longer calls into
    /// this component.
    /// </summary>
    public void Dispose()
    {
        _editRecipientContext.OnValidationRequested -= HandleValidationRequested;
    }

    /// <summary>
    /// Builds one wrapper per PaymentWay value, using its description as the text shown in the
    /// form.
    /// </summary>
    private void InitEnums()
    {
        _payments = Enum.GetValues(typeof(PaymentWay))
            .OfType<PaymentWay>()
            .Select(t => new PaymentWayWrapper { PaymentWay = t, DisplayText = EnumHelper.ToDescription(t) })
            .ToList();
    }
    
    /// <summary>
    /// Forces a re-render so the toolbar shows the new enabled state.
    /// </summary>
    private void ChangeToolbarEnabled(bool enabled)
    {
        _enabled = enabled;
        StateHasChanged();
    }
    
    /// <summary>
    /// In a popup, the parameterless InvokeAsync passes the default value, so the parent receives
    /// null instead of a recipient.
    /// </summary>
    private async Task OnCancelButtonClick()
    {
        if (IsPopup)
           await OnRecipientAdded.InvokeAsync();
        else
            _navigationManager.NavigateTo("recipients");


    }
    /// <summary>
    /// Updates addresses that already have an Id first, ignoring failures, then creates new ones
    /// one at a time and writes each returned Id back. The first failed create returns at once,
    /// skipping the remaining creates and the final link call. The unsaved entry it leaves behind
    /// is what HandleValidSubmit checks for.
    /// </summary>
    private async Task UpdatedAddresses(long recipientId)
    {
        foreach (var address in _addresses.Where(x => x.Id > 0))
        {
            await _requestHandler.GetVoidResult(_clientProvider.Provide<IShippingAddressClient>().Update(address.Id, address));
        }
        foreach (var shippingAddress in _addresses.Where(x => x.Id <= 0))
        {
            var createResult = await _requestHandler.GetResult(_clientProvider.Provide<IShippingAddressClient>().Create(shippingAddress));
            if (!createResult.success)
                return;
            shippingAddress.Id = createResult.entity;
        }
        

        // Sends the full list, now carrying server Ids, to be associated with the recipient.
        await _requestHandler.GetVoidResult(_clientProvider.Provide<IRecipientClient>().UpdateShippingAddresses(recipientId, _addresses));
    }

    /// <summary>
    /// Receives the child's list and keeps that reference, so later edits and saves work on the
    /// same collection.
    /// </summary>
    private void ShippingAddressesChanged(ICollection<ShippingAddressDto> addresses)
    {
        _addresses = addresses;
    }

    /// <summary>
    /// Returns the live instance, so changes the caller makes show up in this form.
    /// </summary>
    public RecipientDto GetRecipient()
    {
        return _recipient;
    }

    /// <summary>
    /// Looks up company data by the entered Nip. On success the whole recipient object is replaced,
    /// so the reference and country are applied again from _list and the "PL" country filter.
    /// </summary>
    private async Task DownloadFromGus()
    {
        var result = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().GetFromGus(_recipient.CompanyDetail.Nip));
        if (result.success)
        {
            _recipient = result.entity;
            _recipient.Reference = _list?.FirstOrDefault()?.Next;
            _recipient.Country = _countries?.FirstOrDefault(x => x.IsoAlfaReference == "PL"); 
        }
    }
}
