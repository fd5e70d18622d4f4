/*
 * Loads mobile production document positions into a grid with a single call to
 * IMobileProductionDocumentClient.MobilePositions, without paging. The returned collection goes to
 * AddItemsToGrid together with its own Count, so the count passed on is the number of rows in that
 * one response.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class ProductionPositionMobileDataHelper : DataHelper<ProductionPositionMobileFilterDto, ProductionDocumentPositionDto>
    {
        public ProductionPositionMobileDataHelper(
            FilterType filterType, 
            GridView gridView,
            BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount)
        {
        }

        protected override async Task FindAllAsync(ProductionPositionMobileFilterDto filter, CancellationToken token)
        {
            var allMobilePositions =
                await ClientProvider.Provide<IMobileProductionDocumentClient>().MobilePositions(filter);

            // If the token was cancelled while the request ran, nothing is added to the grid.
            if (token.IsCancellationRequested)
                return;

            AddItemsToGrid(allMobilePositions, allMobilePositions.Count);
        }
    }
}
