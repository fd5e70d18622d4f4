/*
 * Pages movement documents into a grid and fetches selected documents by id. Both methods work on
 * the caller's filter object itself instead of a clone. After FindAllAsync, that filter's Page
 * holds the last page requested. After FindFewAsync, its Page, PageSize, IdList and IncludeAllId
 * hold the values set there. The token is passed to the client provider and checked around each
 * request in FindAllAsync.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MovementService;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class MovementDataHelper : DataHelper<MovementDocumentFilterDto, MovementDocumentDto>
    {
        public MovementDataHelper(Control owner, FilterType filterType, GridView gridView,
            BindingSource bindingSource, SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
        }

        protected override async Task FindAllAsync(MovementDocumentFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;
            var allMovementDocuments =
                await ClientProvider.Provide<IMovementDocumentClient>(null, token).List(filter);
            if (token.IsCancellationRequested) return;
            AddItemsToGrid(allMovementDocuments.Items, allMovementDocuments.Count);
            for (var i = 2; i < allMovementDocuments.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                // The same filter is reused with only Page advanced, so with Pages = 3 it ends the
                // loop at Page 3.
                filter.Page = i;
                var result = await ClientProvider.Provide<IMovementDocumentClient>(null, token).List(filter);
                if (token.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }

        protected override async Task<ICollection<MovementDocumentDto>> FindFewAsync(
            MovementDocumentFilterDto filter, List<long> idList, CancellationToken token = default)
        {
            // These assignments overwrite the caller's filter, so any later use of it carries this
            // id restriction and page size.
            filter.Page = 1;
            filter.PageSize = int.MaxValue;
            filter.IdList = idList;
            filter.IncludeAllId = false;
            var request = await ClientProvider.Provide<IMovementDocumentClient>(null, token).List(filter);

            return request.Items;
        }
    }
}
