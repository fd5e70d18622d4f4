/*
 * Loads correction documents into a grid, picking the shipping, delivery or invoice client by the
 * filter type given at construction. FindAllAsync fetches page 1 and adds it, then fetches pages 2
 * through Pages one at a time on cloned filters, stopping once the token is cancelled.
 * FindFewAsync reloads chosen ids in one unpaged request. Both go through FindByType, so the
 * constructor's filter type decides which service answers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class CorrectionDataHelper : DataHelper<CorrectionDocumentFilterDto, CorrectionDocumentDto>
    {
        /// <summary>
        /// Set at construction and read by FindByType on every request, so one helper instance
        /// always queries the same kind of corrections.
        /// </summary>
        private readonly FilterType _filterType;

        public CorrectionDataHelper(Control owner, FilterType filterType, GridView gridView, BindingSource bindingSource, Action<Int64?, Int64?, bool> setPositionCount) : base(filterType, gridView, bindingSource, setPositionCount)
        {
            _filterType = filterType;
        }

        protected override async Task FindAllAsync(CorrectionDocumentFilterDto filter, CancellationToken cancellationToken)
        {
            filter.Page = 1;

            var correctionDocumentListDto = await FindByType(_filterType, filter);

            // A cancellation that arrives while this request is in flight drops its result instead
            // of adding it to the grid.
            if (cancellationToken.IsCancellationRequested) return;

            AddItemsToGrid(correctionDocumentListDto.Items, correctionDocumentListDto.Count);

            // With Pages = 3 the loop requests pages 2 and 3. With Pages of 0 or 1 it makes no
            // further request, since page 1 is already loaded.
            for (int i = 2; i < correctionDocumentListDto.Pages + 1; i++)
            {
                if (cancellationToken.IsCancellationRequested) return;

                var localFilter = filter.Clone();

                localFilter.Page = i;

                var listDto = await FindByType(_filterType, localFilter);

                if (cancellationToken.IsCancellationRequested) return;

                AddItemsToGrid(listDto.Items, listDto.Count);
            }
        }

        protected override async Task<ICollection<CorrectionDocumentDto>> FindFewAsync(CorrectionDocumentFilterDto filter, List<Int64> idList,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Page 1 with the largest page size asks for every listed id in one response, and the
            // caller's filter is left unchanged.
            CorrectionDocumentFilterDto filterCopy = filter.Clone();
            filterCopy.Page = 1;
            filterCopy.PageSize = Int32.MaxValue;
            filterCopy.IdList = idList;
            filterCopy.IncludeAllId = false;
            // Reloading by id goes through FindByType, so it asks the client that matches the
            // filter type.
            return (await FindByType(_filterType, filterCopy)).Items;
        }

        private async Task<ListDto<CorrectionDocumentDto>> FindByType(FilterType type, CorrectionDocumentFilterDto filter)
        {
            // Any filter type other than the three correction types returns null without calling a
            // client.
            switch (type)
            {
                case FilterType.ShippingCorrections:
                    return await ClientProvider.Provide<IShippingDocumentClient>().FindCorrections(filter);
                case FilterType.DeliveryCorrections:
                    return await ClientProvider.Provide<IDeliveryDocumentClient>().FindCorrections(filter);
                case FilterType.InvoiceCorrections:
                    return await ClientProvider.Provide<IInvoiceClient>().FindCorrections(filter);
                default:
                    return null;
            }
        }
    }
}
