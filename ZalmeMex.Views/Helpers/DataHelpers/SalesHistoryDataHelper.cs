/*
 * Loads invoice sales history into a grid and fetches selected entries by id. FindAllAsync
 * requests page 1 with the caller's filter, then each remaining page with a clone whose Page is
 * the loop index. It checks the token before and after each request. FindFewAsync makes one
 * request on a clone limited to the given ids.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class SalesHistoryDataHelper : DataHelper<SalesHistoryFilterDto, InvoiceHistoryDto>
    {
        private readonly Control _owner;

        public SalesHistoryDataHelper(Control owner, FilterType filterType, GridView gridView,
            BindingSource bindingSource, SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
            _owner = owner;
        }

        protected override async Task FindAllAsync(SalesHistoryFilterDto filter, CancellationToken token)
        {
            // Setting page 1 changes the caller's filter. The clones made for later pages inherit
            // the rest of its settings.
            filter.Page = 1;
            var salesHistory = await ClientProvider.Provide<IInvoiceClient>().SalesHistory(filter);
            if (token.IsCancellationRequested) return;
            AddItemsToGrid(salesHistory.Items, salesHistory.Count);
            // With Pages = 3 the loop requests pages 2 and 3. With Pages of 1 or less, nothing
            // more is requested.
            for (var i = 2; i < salesHistory.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                var currFilter = filter.Clone();
                currFilter.Page = i;
                var result = await ClientProvider.Provide<IInvoiceClient>().SalesHistory(currFilter);
                if (token.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, salesHistory.Count);
            }
        }

        protected override async Task<ICollection<InvoiceHistoryDto>> FindFewAsync(
            SalesHistoryFilterDto filter, List<long> idList, CancellationToken token = default)
        {
            // A clone set to page 1 with PageSize int.MaxValue and the given IdList returns the
            // selected entries in one response. IncludeAllId is cleared.
            var currFilter = filter.Clone();
            currFilter.Page = 1;
            currFilter.PageSize = int.MaxValue;
            currFilter.IdList = idList;
            currFilter.IncludeAllId = false;
            var request = await ClientProvider.Provide<IInvoiceClient>().SalesHistory(currFilter);

            return request.Items;
        }
    }
}
