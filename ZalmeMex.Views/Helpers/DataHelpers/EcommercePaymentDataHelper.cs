/*
 * Loads e-commerce payments into a grid through the DataHelper base by calling the e-commerce
 * client's Payments endpoint. FindAllAsync fetches every page in order and adds each batch to the
 * grid as soon as it arrives, and it stops quietly if the token is cancelled. FindFewAsync fetches
 * only the given ids through a cloned filter.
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
    public class EcommercePaymentDataHelper : DataHelper<EcommercePaymentFilterDto, EcommercePaymentDto>
    {
        public EcommercePaymentDataHelper(Control owner, FilterType filterType, GridView gridView,
            BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount) :
            base(filterType, gridView, bindingSource, setPositionCount)
        { }

        protected override async Task FindAllAsync(EcommercePaymentFilterDto filter, CancellationToken cancellationToken)
        {
            // This changes the caller's filter object, not a copy, so later pages are cloned from
            // a filter set to page 1.
            filter.Page = 1;            
            var allPayments = await ClientProvider.Provide<IEcommerceClient>(null, cancellationToken).Payments(filter);

            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            AddItemsToGrid(allPayments.Items, allPayments.Count);

            // Pages is the total page count, so with Pages = 3 the loop requests pages 2 and 3,
            // and with 0 or 1 it makes no request. Each page uses its own clone, so the shared
            // filter stays at page 1.
            for (int i = 2; i < allPayments.Pages + 1; i++)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                var anotherFilter = filter.Clone();
                anotherFilter.Page = i;

                var payments = await ClientProvider.Provide<IEcommerceClient>(null, cancellationToken).Payments(anotherFilter);

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                AddItemsToGrid(payments.Items, payments.Count);
            }
        }

        protected override async Task<ICollection<EcommercePaymentDto>> FindFewAsync(EcommercePaymentFilterDto filter,
            List<long> idList, CancellationToken token = default)
        {
            var anotherFilter = filter.Clone();
            anotherFilter.Page = 1;
            anotherFilter.IdList = idList;
            // The clone carries the id list with IncludeAllId off and page 1, and the caller's
            // filter is left unchanged. Only the Items of that single page are returned.
            anotherFilter.IncludeAllId = false;
            return (await ClientProvider.Provide<IEcommerceClient>().Payments(anotherFilter)).Items;
        }

    }
}
