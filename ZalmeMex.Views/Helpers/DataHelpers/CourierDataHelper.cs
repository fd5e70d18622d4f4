/*
 * Loads courier documents into a grid on top of the DataHelper base class, using the List call of
 * the courier API client. FindAllAsync fetches page 1 with the caller's filter and then each
 * further page with a clone, adding every page to the grid as it arrives. FindFewAsync fetches
 * only the documents in a given id list, in one unpaged request.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class CourierDataHelper : DataHelper<CourierDocumentFilterDto, CourierDocumentDto>
    {
        public CourierDataHelper(
            Control owner,
            FilterType filterType, 
            GridView gridView,
            BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount,
            Action loadDefaultGrid)
            : base(filterType, gridView, bindingSource, setPositionCount)
        {
            // The document types are derived once from filterType, and LoadDefaultLayout holds the
            // caller's loadDefaultGrid callback unchanged.
            AttributeDocumentTypes = EnumConverter.FilterToDocumentType(filterType);
            LoadDefaultLayout = loadDefaultGrid;
        }


        protected override async Task FindAllAsync(CourierDocumentFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;

            var allCourierDocuments =
                await ClientProvider.Provide<ICourierClient>().List(filter);

            if (token.IsCancellationRequested)
                return;

            this.AddItemsToGrid(allCourierDocuments.Items, allCourierDocuments.Count);

            // Page 1 is already in the grid, so the loop covers pages 2 through Pages inclusive.
            // With Pages = 3 it requests pages 2 and 3; with Pages of 0 or 1 it makes no further
            // request.
            for (var i = 2; i < allCourierDocuments.Pages + 1; i++)
            {
                if (token.IsCancellationRequested)
                    return;

                var tmpFilter = filter.Clone();
                tmpFilter.Page = i;
                var newPortion =
                    await ClientProvider.Provide<ICourierClient>().List(tmpFilter);

                if (token.IsCancellationRequested)
                    return;

                AddItemsToGrid(newPortion.Items, newPortion.Count);
            }
        }

        protected override async Task<ICollection<CourierDocumentDto>> FindFewAsync(CourierDocumentFilterDto filter,
            List<long> idList,
            CancellationToken token = default)
        {
            var tmpFilter = filter.Clone();

            tmpFilter.Page = 1;
            // Page 1 with a PageSize of int.MaxValue makes all documents whose ids are in idList
            // come back in one response, so no page loop is needed.
            tmpFilter.PageSize = int.MaxValue;
            tmpFilter.IdList = idList;
            tmpFilter.IncludeAllId = false;

            return (await ClientProvider.Provide<ICourierClient>().List(tmpFilter)).Items;
        }
    }
}
