/*
 * Loads logistic units into the grid page by page through the logistic unit client, and re-reads
 * chosen units by Id for refreshes. FindAllAsync shows the first page at once and then appends
 * each further page. It stops as soon as the token shows that a newer load has started.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class LogisticUnitDataHelper :
        DataHelper<LogisticUnitFilterDto, LogisticUnitDto>
    {
        private readonly Control _owner;

        public LogisticUnitDataHelper(Control owner, FilterType filterType, GridView gridView,
            BindingSource bindingSource, Action<long?, long?, bool> setPositionCount) : base(filterType, gridView,
            bindingSource, setPositionCount)
        {
            _owner = owner;
        }

        protected override async Task FindAllAsync(LogisticUnitFilterDto filter, CancellationToken token)
        {
            // The filter is already a copy made by LoadDataAsync, so setting its page here leaves
            // the shared filter as it is.
            filter.Page = 1;
            var allLogisticUnits = await ClientProvider.Provide<ILogisticUnitClient>().List(filter);

            // The token is checked after every request, so a superseded load never appends its
            // rows to the list of the new load.
            if (token.IsCancellationRequested)
                return;

            AddItemsToGrid(allLogisticUnits.Items, allLogisticUnits.Count);

            // Fetches pages 2 through Pages. For example, with Pages = 3 it requests pages 2 and
            // 3, and with Pages of 1 or 0 it requests nothing more.
            for (var i = 2; i < allLogisticUnits.Pages + 1; i++)
            {
                if (token.IsCancellationRequested)
                    return;
                var filterCopy = filter.Clone();
                filterCopy.Page = i;
                var list = await ClientProvider.Provide<ILogisticUnitClient>().List(filterCopy);

                if (token.IsCancellationRequested)
                    return;
                AddItemsToGrid(list.Items, list.Count);
            }
        }

        /// <summary>
        /// Fetches only the given unit Ids in one request. The page size is int.MaxValue, so one
        /// page holds every match, and the other filter conditions still apply.
        /// </summary>
        protected override async Task<ICollection<LogisticUnitDto>> FindFewAsync(LogisticUnitFilterDto filter, List<long> idList,
                    CancellationToken token = default)
        {
            var filterCopy = filter.Clone();
            filterCopy.Page = 1;
            filterCopy.PageSize = int.MaxValue;
            filterCopy.LogisticUnitIds = idList;
            filterCopy.IncludeAllLogisticUnitIds = false;

            var list = await ClientProvider.Provide<ILogisticUnitClient>().List(filterCopy);
            return list.Items;
        }
    }
}
