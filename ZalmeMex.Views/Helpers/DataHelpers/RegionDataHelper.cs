/*
 * Supplies regions to a grid. FindAllAsync requests page 1 with the caller's filter. It then
 * requests each further page through a fresh clone that differs only in Page, adding every page's
 * items to the grid and stopping when the token is cancelled. FindFewAsync fetches specific region
 * ids in a single unpaged request made on a clone.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class RegionDataHelper : DataHelper<RegionFilterDto, RegionDto>
    {
        public RegionDataHelper(FilterType filterType, GridView gridView, BindingSource bindingSource,
            SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
        }

        protected override async Task FindAllAsync(RegionFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;
            var allRegions = await ClientProvider.Provide<IRegionClient>().FindAll(filter);
            if (token.IsCancellationRequested) return;
            AddItemsToGrid(allRegions.Items, allRegions.Count);
            // i runs from 2 through Pages. For example, Pages = 5 gives four more requests, for
            // pages 2 to 5.
            for (var i = 2; i < allRegions.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                var currFilter = filter.Clone();
                currFilter.Page = i;
                var result = await ClientProvider.Provide<IRegionClient>().FindAll(currFilter);
                if (token.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }

        protected override async Task<ICollection<RegionDto>> FindFewAsync(
            RegionFilterDto filter, List<long> idList, CancellationToken token = default)
        {
            // A clone keeps the caller's filter intact. Page 1 with PageSize int.MaxValue avoids
            // paging, IdList narrows the result to the given ids, and IncludeAllId is cleared. No
            // cancellation check is made.
            var currFilter = filter.Clone();
            currFilter.Page = 1;
            currFilter.PageSize = int.MaxValue;
            currFilter.IdList = idList;
            currFilter.IncludeAllId = false;
            var request = await ClientProvider.Provide<IRegionClient>().FindAll(currFilter);

            return request.Items;
        }
    }
}
