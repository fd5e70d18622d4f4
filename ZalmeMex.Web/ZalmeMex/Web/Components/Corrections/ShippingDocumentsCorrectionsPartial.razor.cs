/*
 * Code-behind for a Blazor DevExpress grid of correction documents of one CorrectionDocumentType
 * owned by the current user's supplier. OnInitialized fixes a type and owner filter; LoadData
 * sends it with the grid's own filter, sort and paging, and asks only for the fields of the saved
 * grid layout. That layout lives in browser local storage under LayoutKey: OnLayoutRestoring
 * reapplies it, OnLayoutChanged saves it and reloads data when the field set changes, and
 * RemoveLayout deletes it and reloads the page.
 */
using DevExpress.Blazor;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Helpers;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Corrections
{
    /// <summary>
    /// The correction documents of one type owned by the user's supplier (the /shipping-corrections
    /// page). New corrections start from a shipping document; Edit opens the selected one.
    /// </summary>
    public partial class ShippingDocumentsCorrectionsPartial
    {
        [Parameter]
        public CorrectionDocumentType Type { get; set; }
        [CascadingParameter]
        private RequestHandler _requestHandler { get; init; }
        [CascadingParameter]
        private UserDto _user { get; init; }
        [Inject]
        private ToastService _toastService { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private StorageFactory _storageFactory { get; set; }
        [Inject]
        private ClientProvider _clientProvider { get; set; }
        private DxDataGrid<CorrectionDocumentDto> grid;
        private CorrectionDocumentDto _selectedRow;
        private IList<DynamicFilter> _initFilter;
        private string[] _selectedFields;
        private bool _showFilterRow;
        private string _messgae;
        private bool PopupInformation { get; set; }
        private int _count;

        /// <summary>
        /// Each Type keeps its own saved layout; the enum is interpolated by name, so the key is
        /// "shipping-corrections-" followed by the type's name.
        /// </summary>
        private string LayoutKey => $"shipping-corrections-{Type}";

        protected override void OnInitialized()
        {
            // Both filters hold their values as strings: the type as its integer value and the
            // supplier's Id. _user.Supplier must be set when the component starts, or this throws.
            _initFilter = new List<DynamicFilter>
            {
                new DynamicFilter
                {
                    Operator = "IsIn",
                    ArrayValue = new[] { ((int)Type).ToString() },
                    Name = "DocumentType"
                },
                new DynamicFilter
                {
                    Operator = "IsIn",
                    ArrayValue = new[] { _user.Supplier.Id.ToString() },
                    Name = "Owner.Id"
                }
            };
        }

        private void OnEditClick()
        {
            // With no selected row nothing navigates; the message and the popup flag are set
            // instead.
            if (_selectedRow == null)
            {
                _messgae = Captions.No_item_selected;
                PopupInformation = true;
                return;
            }
            _navigationManager.NavigateTo($"shipping-corrections/edit?id={_selectedRow.Id}", false);
        }

        private void OnShowFilterRow(ToolbarItemClickEventArgs e)
        {
            _showFilterRow = !_showFilterRow;
        }

        private async Task<LoadResult> LoadData(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
        {
            var loadResult = new LoadResult();
            var filter = DynamicFilterHelper.Build(options.Filter?.Cast<object>().ToList(), options.Sort?.Cast<object>().ToList(), _initFilter);
            // The field list is read only once, from the stored layout or, when none is stored,
            // from the grid's current layout; later changes arrive through OnLayoutChanged.
            if (_selectedFields == null)
            {
                var layout = await _storageFactory.Locals.GetItem<string>(LayoutKey) ?? grid.SaveLayout();
                _selectedFields = GetSelectedFields(layout);
            }
            // Page is 1-based and derived from skip and take: Skip 40 with Take 20 gives page 40 /
            // 20 + 1 = 3.
            var (result, success) = await _requestHandler.GetResult(_clientProvider.Provide<ICorrectionDocumentClient>(null, cancellationToken).List(new CorrectionDocumentFilterDto
            {
                PageSize = options.Take,
                Page = options.Skip / options.Take + 1,
                DynamicFilter = filter,
                SelectFields = _selectedFields
            }));
            // On failure an empty LoadResult is returned and _count keeps its last value.
            if (success)
            {
                loadResult.data = result.Items;
                loadResult.totalCount = _count = (int)result.Count;
                StateHasChanged();
            }
            return loadResult;
        }

        /// <summary>
        /// The grid is loaded again only when the visible fields change, because only they are
        /// asked from the server.
        /// </summary>
        private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
        {
            var layout = dataGridLayout.SaveLayout();
            // The stored layout is read before the new one is saved, so the comparison sees the
            // previous fields; with nothing stored the old list is empty, so any non-empty field
            // set reloads the grid.
            var oldSelectedFields = GetSelectedFields(await _storageFactory.Locals.GetItem<string>(LayoutKey));
            _selectedFields = GetSelectedFields(layout);
            if (!oldSelectedFields.SequenceEqual(_selectedFields))
            {
                await grid.Refresh();
            }
            await _storageFactory.Locals.SetItem(LayoutKey, layout);
        }

        /// <summary>
        /// Without a stored layout the grid keeps its starting layout, which is saved under
        /// LayoutKey with "-default" appended.
        /// </summary>
        private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
        {
            var layout = await _storageFactory.Locals.GetItem<string>(LayoutKey);
            if (layout != null)
            {
                dataGridLayout.LoadLayout(layout);
                return;
            }
            await _storageFactory.Locals.SetItem($"{LayoutKey}-default", dataGridLayout.SaveLayout());
        }

        /// <summary>
        /// Surrounding quote characters are trimmed before deserializing into Grid; a null layout
        /// gives an empty field list.
        /// </summary>
        private string[] GetSelectedFields(string layout) => layout is null
            ? Array.Empty<string>()
            : JsonConvert.DeserializeObject<Grid>(layout.Trim('"')).ToArray();

        private async Task RefreshView()
        {
            await grid.Refresh();
            _toastService.ShowToast(Messages.The_data_has_been_refreshed, ToastLevel.Info);
        }

        private async Task RemoveLayout()
        {
            await _storageFactory.Locals.RemoveItem(LayoutKey);
            // forceLoad true reloads the page, so the component starts over without a stored
            // layout and LoadData reads the field list again.
            _navigationManager.NavigateTo("shipping-corrections", true);
        }
    }
}
