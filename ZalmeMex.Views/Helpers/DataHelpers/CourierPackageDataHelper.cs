/*
 * Loads courier packages into a grid one page at a time. FindAllAsync requests page 1 with the
 * caller's filter and adds its items. It then requests each further page with a clone of that
 * filter, so only the page number differs. The cancellation token is checked before and after
 * every request. A cancelled load stops without adding the response it was awaiting.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class CourierPackageDataHelper : DataHelper<CourierPackageFilterDto, CourierPackageDto>
    {
        public CourierPackageDataHelper(FilterType filterType, GridView gridView, BindingSource bindingSource,
            SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
        }

        protected override async Task FindAllAsync(CourierPackageFilterDto filter, CancellationToken cancellationToken)
        {
            filter.Page = 1;
            var allPackages =
                await ClientProvider.Provide<ICourierClient>(null, cancellationToken).PackagesList(filter);
            if (cancellationToken.IsCancellationRequested) return;
            AddItemsToGrid(allPackages.Items, allPackages.Count);
            // The loop runs i from 2 up to and including Pages. With Pages = 3 it requests pages 2
            // and 3. With Pages of 1 or less it makes no further request.
            for (var i = 2; i < allPackages.Pages + 1; i++)
            {
                if (cancellationToken.IsCancellationRequested) return;

                var currFilter = filter.Clone();
                currFilter.Page = i;
                var result = await ClientProvider.Provide<ICourierClient>(null, cancellationToken).PackagesList(currFilter);
                if (cancellationToken.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }
    }
}
