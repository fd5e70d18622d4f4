/*
 * Loads e-commerce couriers into a grid through the e-commerce client's Couriers call.
 * FindAllAsync gets page 1 and adds it, then requests pages 2 through Pages one after another on
 * cloned filters. The cancellation token is handed to the client provider for each of these calls
 * and is also checked around them. FindFewAsync refetches given ids.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class EcommerceCourierDataHelper : DataHelper<EcommerceCourierFilterDto, EcommerceCourierDto>
    {
        public EcommerceCourierDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource, Action<Int64?, Int64?, bool> setPositionCount) :
            base(filterType, gridView, bindingSource, setPositionCount) { }

        protected override async Task FindAllAsync(EcommerceCourierFilterDto filter, CancellationToken cancellationToken)
        {
            filter.Page = 1;

            var allCouriers = await ClientProvider.Provide<IEcommerceClient>(null, cancellationToken).Couriers(filter);

            // Checked after each await so that a response arriving after cancellation is discarded
            // rather than shown.
            if (cancellationToken.IsCancellationRequested) return;

            AddItemsToGrid(allCouriers.Items, allCouriers.Count);

            for (int i = 2; i < allCouriers.Pages + 1; i++)
            {
                if (cancellationToken.IsCancellationRequested) return;

                var localFilter = filter.Clone();

                localFilter.Page = i;

                var couriers = await ClientProvider.Provide<IEcommerceClient>(null, cancellationToken).Couriers(localFilter);

                if (cancellationToken.IsCancellationRequested) return;

                AddItemsToGrid(couriers.Items, couriers.Count);
            }
        }

        protected override async Task<ICollection<EcommerceCourierDto>> FindFewAsync(EcommerceCourierFilterDto filter, List<Int64> idList, CancellationToken token = default(CancellationToken))
        {
            EcommerceCourierFilterDto filterCopy = filter.Clone();
            // Unlike the paging loop, this lookup asks only for page 1, restricted to the ids in
            // idList.
            filterCopy.Page = 1;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;
            return (await ClientProvider.Provide<IEcommerceClient>().Couriers(filterCopy)).Items;
        }
    }
}
