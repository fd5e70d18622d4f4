/*
 * Loads service items into a grid on top of the DataHelper base class, using
 * IServiceItemClient.FindAll. FindAllAsync requests page 1 and then the later pages one after
 * another, appending each to the grid and stopping as soon as the token is cancelled. FindFewAsync
 * fetches only the items named in an id list, in one request.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class ServiceItemDataHelper : DataHelper<ServiceItemFilterDto, ServiceItemDto>
    {
        public ServiceItemDataHelper(
            Control owner,
            FilterType filterType, 
            GridView gridView,
            BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount)
        {
        }

        protected override async Task FindAllAsync(ServiceItemFilterDto filter, CancellationToken token)
        {
            // Page numbering starts at 1. This first request uses the caller's filter itself, so
            // its Page is still 1 after the method returns.
            filter.Page = 1;

            var allServiceItems =
                await ClientProvider.Provide<IServiceItemClient>().FindAll(filter);

            if (token.IsCancellationRequested)
                return;

            this.AddItemsToGrid(allServiceItems.Items, allServiceItems.Count);

            // Pages counts from 1, so i runs from 2 to Pages inclusive. With Pages = 2 exactly one
            // more request is made, and with Pages = 1 none.
            for (var i = 2; i < allServiceItems.Pages + 1; i++)
            {
                if (token.IsCancellationRequested)
                    return;

                var tmpFilter = filter.Clone();
                tmpFilter.Page = i;
                var newPortion =
                    await ClientProvider.Provide<IServiceItemClient>().FindAll(tmpFilter);

                if (token.IsCancellationRequested)
                    return;

                AddItemsToGrid(newPortion.Items, newPortion.Count);
            }
        }

        protected override async Task<ICollection<ServiceItemDto>> FindFewAsync(ServiceItemFilterDto filter,
            List<long> idList,
            CancellationToken token = default)
        {
            var tmpFilter = filter.Clone();

            tmpFilter.Page = 1;
            // An unbounded page size on page 1 lets every item in idList come back in a single
            // FindAll response.
            tmpFilter.PageSize = int.MaxValue;
            tmpFilter.IdList = idList;
            tmpFilter.IncludeAllId = false;

            return (await ClientProvider.Provide<IServiceItemClient>().FindAll(tmpFilter)).Items;
        }
    }
}
