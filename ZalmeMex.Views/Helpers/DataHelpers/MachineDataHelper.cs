/*
 * Supplies machines to a grid in two ways. FindAllAsync walks every page, starting from the
 * caller's filter at page 1 and using a clone for each later page, and stops on cancellation.
 * FindFewAsync fetches a given set of ids in one request on a clone, so the caller's filter is not
 * touched.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;
using SetPositionCount = System.Action<long?, long?, bool>;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class MachineDataHelper : DataHelper<MachineFilterDto, MachineDto>
    {
        public MachineDataHelper(FilterType filterType, GridView gridView, BindingSource bindingSource,
            SetPositionCount setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount, null)
        {
        }

        protected override async Task FindAllAsync(MachineFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;
            var allMachines =
                await ClientProvider.Provide<IMachineClient>().FindAll(filter);
            if (token.IsCancellationRequested) return;
            AddItemsToGrid(allMachines.Items, allMachines.Count);
            // For example, with Pages = 2 the loop runs once, for page 2.
            for (var i = 2; i < allMachines.Pages + 1; i++)
            {
                if (token.IsCancellationRequested) return;

                var currFilter = filter.Clone();
                currFilter.Page = i;
                var result = await ClientProvider.Provide<IMachineClient>().FindAll(currFilter);
                if (token.IsCancellationRequested) return;

                AddItemsToGrid(result.Items, result.Count);
            }
        }

        protected override async Task<ICollection<MachineDto>> FindFewAsync(
            MachineFilterDto filter, List<long> idList, CancellationToken token = default)
        {
            // The clone asks for page 1 with PageSize int.MaxValue so the listed ids come back in
            // one response. IdList restricts the result to those ids and IncludeAllId is cleared.
            // The token is accepted but not checked here.
            var currFilter = filter.Clone();
            currFilter.Page = 1;
            currFilter.PageSize = int.MaxValue;
            currFilter.IdList = idList;
            currFilter.IncludeAllId = false;
            var request = await ClientProvider.Provide<IMachineClient>().FindAll(currFilter);

            return request.Items;
        }
    }
}
