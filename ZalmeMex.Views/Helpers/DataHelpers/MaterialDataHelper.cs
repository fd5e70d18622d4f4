/*
 * Loads materials into the grid page by page through the material client, and re-reads chosen
 * materials by Id for refreshes. The first page is appended before the remaining pages are
 * requested one by one. The cancellation token is checked around each request, so a newer load
 * discards this one's results.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class MaterialDataHelper :
        DataHelper<MaterialFilterDto, MaterialDto>
    {
        public MaterialDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount) : base(filterType, gridView, bindingSource, setPositionCount)
        {
        }

        protected override async Task FindAllAsync(MaterialFilterDto filter, CancellationToken token)
        {
            // Safe to change, because LoadDataAsync passes a copy of the shared filter.
            filter.Page = 1;
            var allMaterials = await ClientProvider.Provide<IMaterialClient>().List(filter);

            if (token.IsCancellationRequested)
                return;

            AddItemsToGrid(allMaterials.Items, allMaterials.Count);

            // Requests pages 2 through Pages. For example, with Pages = 4 it requests pages 2, 3
            // and 4, and with a single page the loop does not run.
            for (var i = 2; i < allMaterials.Pages + 1; i++)
            {
                if (token.IsCancellationRequested)
                    return;
                var filterCopy = filter.Clone();
                filterCopy.Page = i;
                var list = await ClientProvider.Provide<IMaterialClient>().List(filterCopy);

                if (token.IsCancellationRequested)
                    return;
                AddItemsToGrid(list.Items, list.Count);
            }
        }

        /// <summary>
        /// Restricts a copy of the filter to the given Ids with an unlimited page size, so one
        /// request returns all matching materials.
        /// </summary>
        protected override async Task<ICollection<MaterialDto>> FindFewAsync(MaterialFilterDto filter, List<long> idList,
            CancellationToken token = default)
        {
            var filterCopy = filter.Clone();
            filterCopy.Page = 1;
            filterCopy.PageSize = int.MaxValue;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;

            var list = await ClientProvider.Provide<IMaterialClient>().List(filterCopy);
            return list.Items;
        }
    }
}
