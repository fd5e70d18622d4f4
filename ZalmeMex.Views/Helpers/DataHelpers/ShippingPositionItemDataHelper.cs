/*
 * Loads the items of shipping document positions into a grid with
 * IShippingDocumentClient.PositionItems, through the DataHelper base class. The first page comes
 * from the caller's filter with Page set to 1. Every further page is fetched with a clone carrying
 * its page number and appended after the previous one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class ShippingPositionItemDataHelper : DataHelper<ShippingPositionItemFilterDto, ShippingPositionItemDto>
    {
        private readonly Control _owner;


        public ShippingPositionItemDataHelper(
            Control owner,
            FilterType filterType,
            GridView gridView,
            BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount)
            : base(filterType, gridView, bindingSource, setPositionCount)
        {
            _owner = owner;
        }


        protected override async Task FindAllAsync(ShippingPositionItemFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;

            var allPositions =
                await ClientProvider.Provide<IShippingDocumentClient>().PositionItems(filter);

            if (token.IsCancellationRequested)
                return;

            AddItemsToGrid(allPositions.Items, allPositions.Count);

            // The loop continues from page 2 up to and including Pages, for example pages 2 and 3
            // when Pages is 3.
            for (var i = 2; i < allPositions.Pages + 1; i++)
            {
                if (token.IsCancellationRequested)
                    return;

                var tmpFilter = filter.Clone();
                tmpFilter.Page = i;
                var newPortion =
                    await ClientProvider.Provide<IShippingDocumentClient>().PositionItems(tmpFilter);

                // Cancellation is checked before and after each request, so once the token is
                // cancelled no further page is requested or added.
                if (token.IsCancellationRequested)
                    return;

                AddItemsToGrid(newPortion.Items, newPortion.Count);
            }
        }
    }
}
