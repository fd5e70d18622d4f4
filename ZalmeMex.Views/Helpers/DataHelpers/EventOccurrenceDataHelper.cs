/*
 * Pages event occurrences into a grid. The first request uses the caller's filter set to page 1.
 * Each following page uses a clone whose Page is the loop index. The token goes to the client
 * provider and is also checked around each request, so a cancelled load returns without adding the
 * result it was waiting for.
 */
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class EventOccurrenceDataHelper : DataHelper<EventOccurrenceFilterDto, EventOccurrenceDto>
    {
        public EventOccurrenceDataHelper(FilterType filterType, GridView gridView,
            System.Windows.Forms.BindingSource bindingSource, SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
        }

        protected override async Task FindAllAsync(EventOccurrenceFilterDto filter,
            CancellationToken cancellationToken)
        {
            filter.Page = 1;
            var allEvents = await ClientProvider.Provide<IEventClient>(null, cancellationToken).List(filter);
            if (cancellationToken.IsCancellationRequested) return;
            AddItemsToGrid(allEvents.Items, allEvents.Count);
            for (var i = 2; i < allEvents.Pages + 1; i++)
            {
                if (cancellationToken.IsCancellationRequested) return;

                // Cloning per page leaves the caller's filter on page 1 while later pages are
                // requested.
                var currFilter = filter.Clone();
                currFilter.Page = i;
                var result = await ClientProvider.Provide<IEventClient>(null, cancellationToken).List(currFilter);
                if (cancellationToken.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }
    }
}
