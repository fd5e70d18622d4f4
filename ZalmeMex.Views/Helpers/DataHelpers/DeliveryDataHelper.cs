/*
 * Loads delivery documents into a grid through the delivery document client's FindAll.
 * FindAllAsync requests page 1 on the caller's filter and adds it. It then walks pages 2 through
 * Pages with a cloned filter for each, checking the token before and after every request.
 * FindFewAsync refetches chosen ids in one request.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class DeliveryDataHelper : DataHelper<DeliveryDocumentFilterDto, DeliveryDocumentDto>
    {
        private readonly Control _owner;

        public DeliveryDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource, Action<long?, long?, bool> setPositionCount) :
            base(filterType, gridView, bindingSource, setPositionCount)
        {
            _owner = owner;
        }

        protected override async Task FindAllAsync(DeliveryDocumentFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;

            var allDeliveryDocuments = await ClientProvider.Provide<IDeliveryDocumentClient>().FindAll(filter);

            if (token.IsCancellationRequested) return;

            AddItemsToGrid(allDeliveryDocuments.Items, allDeliveryDocuments.Count);

            // Pages from the first response bounds the loop. For Pages = 4 it fetches pages 2, 3
            // and 4; for 1 or 0 it stops at once.
            for (int i = 2; i < allDeliveryDocuments.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                // The page number goes onto a clone, so filter keeps page 1 while later pages are
                // requested.
                var localFilter = filter.Clone();

                localFilter.Page = i;

                var deliveryDocuments = await ClientProvider.Provide<IDeliveryDocumentClient>().FindAll(localFilter);

                if (token.IsCancellationRequested) return;

                AddItemsToGrid(deliveryDocuments.Items, deliveryDocuments.Count);
            }
        }

        protected override async Task<ICollection<DeliveryDocumentDto>> FindFewAsync(DeliveryDocumentFilterDto filter, List<Int64> idList,
            CancellationToken token = default(CancellationToken))
        {
            DeliveryDocumentFilterDto filterCopy = filter.Clone();
            filterCopy.Page = 1;
            // Int32.MaxValue as the page size lets every id in idList come back on page 1 in a
            // single response.
            filterCopy.PageSize = Int32.MaxValue;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;
            return (await ClientProvider.Provide<IDeliveryDocumentClient>().FindAll(filterCopy)).Items;
        }
    }
}
