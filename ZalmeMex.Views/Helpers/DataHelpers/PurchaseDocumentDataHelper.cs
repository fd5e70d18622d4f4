/*
 * Loads purchase documents into a grid. Each full load first fetches every expense type into the
 * public expenseTypes list. Documents are then requested page by page through a clone that asks
 * for corrections, positions and expense type to be included. FindFewAsync sets the same include
 * flags on its own clone and fetches the given ids in one request. The caller's filter is never
 * changed.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class PurchaseDocumentDataHelper : DataHelper<PurchaseDocumentFilterDto, PurchaseDocumentDto>
    {
        private readonly Control _owner;
        public IList<ExpenseTypeDto> expenseTypes;

        public PurchaseDocumentDataHelper(Control owner, FilterType filterType, GridView gridView,
            BindingSource bindingSource, SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
            _owner = owner;
        }

        protected override async Task FindAllAsync(PurchaseDocumentFilterDto filter, CancellationToken token)
        {
            var expTypeClient = ClientProvider.Provide<IExpenseTypeClient>();
            // The token is not checked until after the first document request, so expenseTypes is
            // replaced even on a load that is then cancelled.
            expenseTypes = await expTypeClient.List(new ExpenseTypeFilterDto { PageSize = int.MaxValue });

            // One clone serves every page of this load, and only its Page changes between
            // requests.
            var currentFilter = filter.Clone();
            currentFilter.FetchCorrectionToDocument = true;
            currentFilter.FetchPositions = true;
            currentFilter.FetchExpenseType = true;
            currentFilter.Page = 1;
            var request = await ClientProvider.Provide<IPurchaseDocumentClient>().List(currentFilter);
            if (token.IsCancellationRequested) return;
            AddItemsToGrid(request.Items, request.Count);
            // With Pages = 3 the clone is sent with Page 2 and then Page 3. With Pages of 1 or
            // less, page 1 is the only request.
            for (var i = 2; i < request.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                currentFilter.Page = i;
                var result = await ClientProvider.Provide<IPurchaseDocumentClient>().List(currentFilter);
                if (token.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }

        protected override async Task<ICollection<PurchaseDocumentDto>> FindFewAsync(
            PurchaseDocumentFilterDto filter, List<long> idList, CancellationToken token = default)
        {
            // PageSize int.MaxValue and IdList return just the requested ids in one response.
            // IncludeAllId is cleared, and the include flags match FindAllAsync.
            var currentFilter = filter.Clone();
            currentFilter.Page = 1;
            currentFilter.FetchCorrectionToDocument = true;
            currentFilter.FetchPositions = true;
            currentFilter.FetchExpenseType = true;
            currentFilter.PageSize = int.MaxValue;
            currentFilter.IdList = idList;
            currentFilter.IncludeAllId = false;
            var request = await ClientProvider.Provide<IPurchaseDocumentClient>().List(currentFilter);

            return request.Items;
        }
    }
}
