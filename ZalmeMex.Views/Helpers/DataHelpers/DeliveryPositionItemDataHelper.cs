/*
 * Fills a grid with delivery position items, page by page. The first page is requested with the
 * caller's filter set to page 1. Each later page is requested with a fresh clone. Cancellation is
 * observed only through token checks around each request; the token is not passed to the client
 * provider here.
 */
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class DeliveryPositionItemDataHelper : DataHelper<DeliveryPositionItemFilterDto, DeliveryPositionItemDto>
    {
        public DeliveryPositionItemDataHelper(FilterType filterType, GridView gridView,
            System.Windows.Forms.BindingSource bindingSource, SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
        }

        protected override async Task FindAllAsync(DeliveryPositionItemFilterDto filter, CancellationToken token)
        {
            // The caller's filter is changed to page 1. Clones taken later copy its other settings
            // along with this page value.
            filter.Page = 1;
            var allPositions = await ClientProvider.Provide<IDeliveryDocumentClient>().PositionItems(filter);
            if (token.IsCancellationRequested) return;
            AddItemsToGrid(allPositions.Items, allPositions.Count);
            // With Pages = 4 the loop requests pages 2, 3 and 4. Items from each page are appended
            // in order.
            for (var i = 2; i < allPositions.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                var currFilter = filter.Clone();
                currFilter.Page = i;
                var result = await ClientProvider.Provide<IDeliveryDocumentClient>().PositionItems(currFilter);
                if (token.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }
    }
}
