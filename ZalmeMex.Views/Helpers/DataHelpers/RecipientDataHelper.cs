/*
 * Loads recipients into a grid through the recipient client's List call, and forwards an optional
 * context string to the base helper. FindAllAsync fetches page 1, then pages 2 through Pages one
 * by one on cloned filters, checking the token around each call. FindFewAsync reloads the listed
 * ids in a single request with the largest page size.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class RecipientDataHelper : DataHelper<RecipientFilterDto, RecipientDto>
    {
        public RecipientDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource, Action<long?, long?, bool> setPositionCount, string context = null) : base(filterType, gridView, bindingSource, setPositionCount, context) { }

        protected override async Task FindAllAsync(RecipientFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;

            var allRecipients = await ClientProvider.Provide<IRecipientClient>().List(filter);

            if (token.IsCancellationRequested) return;

            AddItemsToGrid(allRecipients.Items, allRecipients.Count);

            // The page count comes only from the first response. With Pages = 3, two more requests
            // follow, for pages 2 and 3.
            for (int i = 2; i < allRecipients.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                var localFilter = filter.Clone();

                localFilter.Page = i;

                var recipients = await ClientProvider.Provide<IRecipientClient>().List(localFilter);

                if (token.IsCancellationRequested) return;

                AddItemsToGrid(recipients.Items, recipients.Count);
            }
        }

        protected override async Task<ICollection<RecipientDto>> FindFewAsync(RecipientFilterDto filter, List<Int64> idList, CancellationToken token = default(CancellationToken))
        {
            RecipientFilterDto filterCopy = filter.Clone();
            filterCopy.Page = 1;
            // With the largest page size the whole idList fits on page 1, so one call is enough.
            filterCopy.PageSize = Int32.MaxValue;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;
            return (await ClientProvider.Provide<IRecipientClient>().List(filterCopy)).Items;
        }
    }
}
