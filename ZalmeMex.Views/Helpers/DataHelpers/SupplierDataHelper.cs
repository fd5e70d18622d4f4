/*
 * Loads suppliers into a grid through the supplier client's List call, with an optional context
 * passed to the base helper. FindAllAsync puts the caller's filter on page 1 and adds it, then
 * requests pages 2 through Pages one at a time on cloned filters. FindFewAsync reloads given ids
 * in a single request.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class SupplierDataHelper : DataHelper<SupplierFilterDto, SupplierDto>
    {
        public SupplierDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource, Action<long?, long?, bool> setPositionCount, string context = null) :
            base(filterType, gridView, bindingSource, setPositionCount, context) { }

        /// <summary>
        /// FindAllSuppliers is the cancellation token. It is checked before and after each page
        /// request, so a cancelled load adds nothing more to the grid.
        /// </summary>
        protected override async Task FindAllAsync(SupplierFilterDto filter, CancellationToken FindAllSuppliers)
        {
            filter.Page = 1;

            var allSuppliers = await ClientProvider.Provide<ISupplierClient>().List(filter);

            if (FindAllSuppliers.IsCancellationRequested) return;

            AddItemsToGrid(allSuppliers.Items, allSuppliers.Count);

            // With Pages = 2 one more request follows, for page 2. With Pages of 1 or less the
            // loop never runs.
            for (int i = 2; i < allSuppliers.Pages + 1; i++)
            {
                if (FindAllSuppliers.IsCancellationRequested) return;

                var localFilter = filter.Clone();

                localFilter.Page = i;

                var suppliers = await ClientProvider.Provide<ISupplierClient>().List(localFilter);

                if (FindAllSuppliers.IsCancellationRequested) return;

                AddItemsToGrid(suppliers.Items, suppliers.Count);
            }
        }

        protected override async Task<ICollection<SupplierDto>> FindFewAsync(SupplierFilterDto filter, List<Int64> idList, CancellationToken token = default(CancellationToken))
        {
            SupplierFilterDto filterCopy = filter.Clone();
            filterCopy.Page = 1;
            filterCopy.PageSize = Int32.MaxValue;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;
            return (await ClientProvider.Provide<ISupplierClient>().List(filterCopy)).Items;
        }
    }
}
