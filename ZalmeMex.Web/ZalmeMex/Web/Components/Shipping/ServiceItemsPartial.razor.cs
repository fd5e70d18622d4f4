/*
 * Supplies server-side pages of service items to a DevExpress grid by turning the grid's skip,
 * take, filter and sort options into a service item filter request, which goes through the
 * cascaded request handler to the client's FindAll. In popup mode the filter row is shown, and a
 * double-click on a row raises ServiceItemChanged with that row's item.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;

using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;

using DevExpress.Blazor;

using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Shared;
using ZalmeMex.Web.Helpers;

namespace ZalmeMex.Web.Components.Shipping
{
    public partial class ServiceItemsPartial
    {
        [Parameter]
        public bool IsPopup { get; set; }

        [Parameter]
        public EventCallback<ServiceItemDto> ServiceItemChanged { get; set; }

        private DxDataGrid<ServiceItemDto> _grid;

        private bool _showServiceItemFilterRow;
        private ServiceItemDto _currentServiceItem;
        private bool _enabled = true;

        [CascadingParameter] private RequestHandler _requestHandler { get; init; }
        [Inject] private ClientProvider _clientProvider { get; set; }

        protected override void OnInitialized()
        {
            // Read once at initialization, so a later change to IsPopup does not toggle the filter
            // row.
            _showServiceItemFilterRow = IsPopup;
        }

        private async Task<LoadResult> LoadServices(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
        {
            LoadResult loadResult = new();

            // Pages are 1-based and Take must be nonzero: Skip 40 with Take 20 gives Page 3.
            // SelectFields limits the columns fetched.
            FilterDto<ServiceItemFilterDto> filterDto = new ServiceItemFilterDto()
            {
                PageSize = options.Take,
                Page = ((options.Skip / options.Take) + 1),
                DynamicFilter = DynamicFilterHelper.Build(options.Filter?.Cast<object>().ToList(), options.Sort?.Cast<object>().ToList(), null),
                SelectFields = new[]{"Name", "MeasurementUnit.Description", "TaxRate.Name", "Reference", "GrossUnitPrice", "NetUnitPrice", "TaxRate.Value"}
            };

            // Only the list from Item1 of the handler's result is used.
            ListDto<ServiceItemDto> list = (await _requestHandler.GetResult(_clientProvider.Provide<IServiceItemClient>().FindAll((ServiceItemFilterDto)filterDto))).Item1;
            loadResult.data = list.Items;
            loadResult.totalCount = (int)list.Count;

            return loadResult;
        }

        private void ChangeToolbarEnabled(bool enabled)
        {
            _enabled = enabled;
            // Re-renders so the toolbar reflects the new flag.
            StateHasChanged();
        }

        private async void OnServicesDoubleClick(DataGridRowClickEventArgs<ServiceItemDto> args)
        {
            // Detail is the browser's click count, so 2 marks the second click of a double-click.
            if (IsPopup && args.MouseEventArgs.Detail == 2)
            {
                await ServiceItemChanged.InvokeAsync(args.DataItem);
            }
        }
    }
}
