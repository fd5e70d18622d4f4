/*
 * Loads invoices into a grid through the DataHelper base class, using IInvoiceClient.List.
 * FindAllAsync requests page 1 with the caller's filter, then requests the remaining pages one at
 * a time and appends each to the grid, stopping as soon as the token is cancelled. FindFewAsync
 * returns only the invoices whose ids are listed, in one request, without touching the grid.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class InvoiceDataHelper : DataHelper<InvoiceFilterDto, InvoiceDto>
    {
        private readonly Control _owner;

        public InvoiceDataHelper(
            Control owner, 
            FilterType filterType, 
            GridView gridView,
            BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount,
            Action loadDefaultGrid)
            : base(filterType, gridView, bindingSource, setPositionCount)
        {
            _owner = owner;
            // The document types are worked out from filterType at construction. The
            // loadDefaultGrid callback is stored as LoadDefaultLayout for the base class.
            AttributeDocumentTypes = EnumConverter.FilterToDocumentType(filterType);
            LoadDefaultLayout = loadDefaultGrid;
        }


        protected override async Task FindAllAsync(InvoiceFilterDto filter, CancellationToken token)
        {
            filter.Page = 1;

            var allInvoices =
                await ClientProvider.Provide<IInvoiceClient>().List(filter);

            if (token.IsCancellationRequested)
                return;

            this.AddItemsToGrid(allInvoices.Items, allInvoices.Count);

            // With Pages = 4, pages 2, 3 and 4 are fetched in order, and each one is added only
            // after the previous one has been added.
            for (var i = 2; i < allInvoices.Pages + 1; i++)
            {
                if (token.IsCancellationRequested)
                    return;

                // Each later page uses a clone with Page set to i, so filter itself is left at
                // Page 1.
                var tmpFilter = filter.Clone();
                tmpFilter.Page = i;
                var newPortion =
                    await ClientProvider.Provide<IInvoiceClient>().List(tmpFilter);

                if (token.IsCancellationRequested)
                    return;

                AddItemsToGrid(newPortion.Items, newPortion.Count);
            }
        }

        protected override async Task<ICollection<InvoiceDto>> FindFewAsync(InvoiceFilterDto filter,
            List<long> idList,
            CancellationToken token = default)
        {
            var tmpFilter = filter.Clone();

            tmpFilter.Page = 1;
            // Page 1 with a PageSize of int.MaxValue asks for every invoice matching idList in a
            // single response.
            tmpFilter.PageSize = int.MaxValue;
            tmpFilter.IdList = idList;
            tmpFilter.IncludeAllId = false;

            return (await ClientProvider.Provide<IInvoiceClient>().List(tmpFilter)).Items;
        }

    }
}
