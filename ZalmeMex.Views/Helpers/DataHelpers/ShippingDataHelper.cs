/*
 * Loads shipping documents into a grid through the shipping document client's FindAll call,
 * passing the cancellation token to the client provider. FindAllAsync sets the caller's filter to
 * page 1 and shows that page. It then fetches pages 2 through Pages in sequence on clones,
 * returning early once cancelled. FindFewAsync refetches specific ids in one request.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class ShippingDataHelper : DataHelper<ShippingDocumentFilterDto, ShippingDocumentDto>
    {
        private readonly Control _owner;

        public ShippingDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource, Action<long?, long?, bool> setPositionCount) :
            base(filterType, gridView, bindingSource, setPositionCount)
        {
            _owner = owner;
        }

        protected override async Task FindAllAsync(ShippingDocumentFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;

            var allShippingDocuments = await ClientProvider.Provide<IShippingDocumentClient>(null, token).FindAll(filter);

            if (token.IsCancellationRequested) return;

            AddItemsToGrid(allShippingDocuments.Items, allShippingDocuments.Count);

            // For Pages = 5 this runs four times, for pages 2 to 5. Each request is awaited before
            // the next, so items reach the grid in page order.
            for (int i = 2; i < allShippingDocuments.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                var localFilter = filter.Clone();

                localFilter.Page = i;

                var shippingDocuments = await ClientProvider.Provide<IShippingDocumentClient>(null, token).FindAll(localFilter);

                if (token.IsCancellationRequested) return;

                AddItemsToGrid(shippingDocuments.Items, shippingDocuments.Count);
            }
        }

        protected override async Task<ICollection<ShippingDocumentDto>> FindFewAsync(ShippingDocumentFilterDto filter, List<Int64> idList,
            CancellationToken token = default(CancellationToken))
        {
            ShippingDocumentFilterDto filterCopy = filter.Clone();
            filterCopy.Page = 1;
            // A single page 1 with Int32.MaxValue as its size returns every matching id without a
            // paging loop.
            filterCopy.PageSize = Int32.MaxValue;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;
            return (await ClientProvider.Provide<IShippingDocumentClient>().FindAll(filterCopy)).Items;
        }
    }
}
