/*
 * A Blazor grid component that lists shipping documents of one Type that belong to the current
 * user's supplier, loading each page on demand from the shipping document API. LoadData merges the
 * grid's filter and sort with the fixed filters built in OnInitializedAsync. It requests only the
 * columns in the saved layout and, when the recipient address column is shown, fetches those
 * recipients with addresses in a second call. The layout is kept in local storage under a key
 * built from Type, and any change to its field list reloads the grid. Toolbar handlers check the
 * selected row, then either show a message popup or navigate.
 */
using DevExpress.Blazor;

using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;

using Microsoft.AspNetCore.Components;

using Newtonsoft.Json;

using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Helpers;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Web.Components.Shipping
{
    public partial class ShippingDocumentsPartial
    {
        private bool _showFilterRow;
        private string _messgae;
        /// <summary>
        /// Controls the delete confirmation popup. OnDeleteClick opens it, and DeleteDocument or
        /// CancelDeleteDocument closes it.
        /// </summary>
        private bool PopupVisible { get; set; }
        /// <summary>
        /// Shows the information popup, whose text is whatever was last written to _messgae.
        /// </summary>
        private bool PopupInformation { get; set; }
        [Inject]
        private ToastService _toastService { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private StorageFactory _storageFactory { get; set; }
        [Inject]
        private ClientProvider _clientProvider { get; set; }
        [Parameter]
        public ShippingDocumentType Type { get; set; }
        [CascadingParameter] 
        private RequestHandler _requestHandler { get; init; }
        [CascadingParameter]
        private UserDto _user { get; init; }
        private ICollection<ShippingDocumentDto> dataSource;
        private DxDataGrid<ShippingDocumentDto> grid;
        /// <summary>
        /// Fixed filters added to every request built in LoadData, so the grid's own filters can
        /// only narrow this set.
        /// </summary>
        private IList<DynamicFilter> _initFilter;
        [CascadingParameter] private ICollection<CurrencyDto> _curr { get; init; }
        private bool _enabled = true;
        private ShippingDocumentDto _selectedRow;
        private string[] _selectedFields;
        /// <summary>
        /// Total row count from the last successful load.
        /// </summary>
        private int _count;
        private ICollection<DocumentStatusWrapper> _statuses { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // Two fixed IsIn filters: the document type as its integer value, and the owner id
            // taken from _user.Supplier, which must therefore be non-null when the component
            // initializes.
            _initFilter = new List<DynamicFilter>
            {
                new DynamicFilter() 
                { 
                    Operator = "IsIn", 
                    ArrayValue = new[] {((int)Type).ToString()},
                    Name = "DocumentType"
                },
                new DynamicFilter()
                {
                    Operator = "IsIn",
                    ArrayValue = new[] {_user.Supplier.Id.ToString()},
                    Name = "Owner.Id"
                }
            };
            // Builds one wrapper per DocumentStatus value, pairing it with its description text
            // for display.
            _statuses = Enum.GetValues(typeof(DocumentStatus)).OfType<DocumentStatus>()
        .Select(t => new DocumentStatusWrapper
        {
            Status = t,
            DisplayText = EnumHelper.ToDescription(t)
        }).ToList();
        }
        private void OnAddNewClick()
        {
            _navigationManager.NavigateTo(@$"shipping-orders/new", false, false);
        }
        private void OnEditClick()
        {
            // Edit, delete and correct all share this guard, which shows a message instead of
            // acting when no row is selected.
            if (_selectedRow == null)
            {
                _messgae = Captions.No_item_selected;
                PopupInformation = true;
                return;
            }
            _navigationManager.NavigateTo(@$"shipping-orders/edit?id={_selectedRow.Id}", false, false);
        }
        private void OnDeleteClick()
        {
            if (_selectedRow == null)
            {
                _messgae = Captions.No_item_selected;
                PopupInformation = true;
                return;
            }
            // Deletion is allowed only for Declared documents. Any other status is formatted into
            // the error message.
            if(_selectedRow.Status != DocumentStatus.Declared)
            {
                _messgae = string.Format(ErrorMessages.CannotDeleteDocumentWithStatus0, _selectedRow.Status);
                PopupInformation = true;
                return;
            }
            // This only asks for confirmation. The API call happens in DeleteDocument.
            PopupVisible = true;
        }
        private void SetSelection()
        {
            // Returns null when the collection is empty.
            _selectedRow = dataSource.FirstOrDefault();
        }
        private void ChangeToolbarEnabled(bool enabled)
        {
            _enabled = enabled;
            // Re-renders so toolbar items pick up the new enabled state.
            StateHasChanged();
        }
        private void OnShowFilterRow(ToolbarItemClickEventArgs e)
        {
            _showFilterRow = !_showFilterRow;
        }
        private async Task<LoadResult> LoadData(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
        {
            LoadResult loadResult = new LoadResult();
            // When Build returns null, no request is sent and an empty LoadResult is returned.
            var filter = DynamicFilterHelper.Build(options.Filter?.Cast<object>().ToList(), options.Sort?.Cast<object>().ToList(), _initFilter);
            // The field list is computed once and cached. If no layout is stored yet, the grid's
            // current layout is used.
            if (_selectedFields == null)
            {
                var layout = await _storageFactory.Locals.GetItem<string>($"shipping-{Type.ToString()}") ?? grid.SaveLayout();
                _selectedFields = GetSelectedFields(layout);
            }
            if (filter != null)
            {
                // IsCorrected is always requested because OnCorrectClick reads it, even when the
                // column is hidden. Array.Resize appends it as the last element.
                if (!_selectedFields.Contains("IsCorrected"))
                {
                    Array.Resize(ref _selectedFields, _selectedFields.Length + 1);
                    _selectedFields[_selectedFields.Length - 1] = "IsCorrected";
                }
                // The page is derived from skip and take, so options.Take must be positive. For
                // example, Skip 40 with Take 20 gives page 3.
                var (result, _) = await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>(null, cancellationToken).FindAll(new ShippingDocumentFilterDto
                {
                    PageSize = options.Take,
                    Page = (options.Skip / options.Take) + 1,
                    DynamicFilter = filter,
                    IncludeAllTypes = false,
                    Types = { Type },
                    SelectFields = _selectedFields,
                    FetchCreator = true,
                }));
                // Recipients in the main result are not expected to carry addresses, so they are
                // fetched separately only when the address column is visible.
                if (_selectedFields.Contains("Recipient.Address") && result.Count > 0)
                {
                    var listIds = result.Items.Select(x => x.Recipient.Id).ToList();
                    if (listIds.Count > 0)
                    {
                        // A page size of int.MaxValue returns every listed recipient in one page.
                        var (recipients, _) = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>(null, cancellationToken).List(new RecipientFilterDto
                        {
                            PageSize = int.MaxValue,
                            FetchAddress = true,
                            IncludeAllId = false,
                            IdList = listIds
                        }));
                        // Each item's Recipient is replaced by the fetched one with the same id.
                        // Items without a match keep their original Recipient.
                        foreach (var item in result.Items)
                        {
                            var recipient = recipients.Items.FirstOrDefault(x => x.Id == item.Recipient.Id);
                            if (recipient != null)
                                item.Recipient = recipient;
                        }
                    }
                }
                loadResult.data = result.Items;
                loadResult.totalCount = _count = (int)result.Count;
                StateHasChanged();
            }
            return loadResult;
        }
        /// <summary>
        /// This is an async void event handler, so exceptions are not returned to the caller. The
        /// previous field list is read from storage before the new layout is saved, because the
        /// comparison needs both.
        /// </summary>
        private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
        {
            var layout = dataGridLayout.SaveLayout();
            var oldLayout =  await _storageFactory.Locals.GetItem<string>($"shipping-{Type.ToString()}");
            var oldSelectedFields = GetSelectedFields(oldLayout);
            _selectedFields = GetSelectedFields(layout);
            // SequenceEqual is order-sensitive, so the same fields in a different order also
            // trigger a reload. An unchanged list saves the layout without reloading.
            if (!oldSelectedFields.SequenceEqual(_selectedFields))
            {
                await grid.Refresh();
            }
            await _storageFactory.Locals.SetItem($"shipping-{Type.ToString()}", layout);
        }
        private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
        {
            // A stored layout is applied to the grid. Otherwise the grid's initial layout is saved
            // under a separate key, for example "shipping-Order-default" for the Order type.
            var layout = await _storageFactory.Locals.GetItem<string>($"shipping-{Type.ToString()}");
            if (layout != null)
            {
                dataGridLayout.LoadLayout(layout);
                return;
            }
            await _storageFactory.Locals.SetItem($"shipping-{Type.ToString()}-default", dataGridLayout.SaveLayout());
        }
        private string[] GetSelectedFields(string layout)
        {
            // A null layout means nothing is stored yet and yields no fields.
            if (layout == null)
                return new string[0];
            // Surrounding quote characters are trimmed before deserializing, so a layout stored as
            // a quoted JSON string still parses.
            return JsonConvert.DeserializeObject<Grid>(layout.Trim('\"')).ToArray();
        }
        protected Func<CancellationToken, Task<IEnumerable<ShippingDocumentPositionDto>>> GetPositionsAsync(ShippingDocumentDto document)
        {
            // Returns a deferred loader that runs only when invoked. The cancellation token is not
            // passed on, and Item1 is the payload from GetResult.
            return async cancellationToken => (await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>().Positions(document.Id))).Item1;
        }
        protected Func<CancellationToken, Task<IEnumerable<ShippingDocumentConnectedServiceDto>>> GetConnectedServicesAsync(ShippingDocumentDto document)
        {
            return async cancellationToken => (await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(document.Id))).Item1;
        }
        private async Task DeleteDocument()
        {
            // Deletes the selected row's document, then hides the confirmation popup.
            await _clientProvider.Provide<IShippingDocumentClient>().Delete(_selectedRow.Id);
            PopupVisible = false;
            StateHasChanged();
        }
        private void CancelDeleteDocument()
        {
            // This handler is reachable only while the popup is open, so toggling it closes the
            // popup.
            PopupVisible = !PopupVisible;
        }
        private async Task RemoveLayout()
        {
            // Removing the stored layout and force-reloading the page makes the grid start again
            // from its initial layout. The route depends on Type.
            await _storageFactory.Locals.RemoveItem($"shipping-{Type.ToString()}");
            _navigationManager.NavigateTo(Type == ShippingDocumentType.Order ? "shipping-orders" : "shipping-documents", true);
        }
        private async Task RefreshView()
        {
            // Refreshing the grid runs LoadData again with the current options.
            await grid.Refresh();
            _toastService.ShowToast(Messages.The_data_has_been_refreshed, ToastLevel.Info);
        }
        private void OnCorrectClick()
        {
            if (_selectedRow == null)
            {
                _messgae = Captions.No_item_selected;
                PopupInformation = true;
                return;
            }
            // Correction checks run in this order: a row must be selected, it must not already be
            // corrected, and its status must be Completed.
            if(_selectedRow.IsCorrected)
            {
                _messgae = ErrorMessages.The_document_has_already_been_corrected;
                PopupInformation = true;
                return;
            }
            if (_selectedRow.Status != DocumentStatus.Completed)
            {
                _messgae = ErrorMessages.Correction_is_available_only_for_documents_with_the_status_of_completed;
                PopupInformation = true;
                return;
            }
        
            // The new correction page receives the source document's id in the query string.
            _navigationManager.NavigateTo(@$"/shipping-corrections/new?id={_selectedRow.Id}", false, false);
            
        }
    }
}
