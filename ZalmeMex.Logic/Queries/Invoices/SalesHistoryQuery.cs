/*
 * Builds one page of sales history from invoice positions and correction document positions, each
 * fetched through its own repository. The handler first counts matching rows in both sources to
 * fill the total count and page count. It then loads positions from each source whose document
 * types the filter selects, maps them to InvoiceHistoryDto, and returns invoice rows followed by
 * correction rows.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class SalesHistoryQuery : UserRequest<ListDto<InvoiceHistoryDto>>
    {
        public SalesHistoryQuery(SalesHistoryFilterDto filter)
        {
            SalesHistoryFilterDto = filter;
        }
        public SalesHistoryFilterDto SalesHistoryFilterDto { get; set; }
    }
    public class InvoicesAllPositionsQueryHandler : IRequestHandler<SalesHistoryQuery, ListDto<InvoiceHistoryDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly InvoicePositionRepository _invoicePositionRepository;
        private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;

        public InvoicesAllPositionsQueryHandler(UnitOfWorkFactory factory, InvoicePositionRepository invoicePositionRepository, CorrectionDocumentPositionRepository correctionDocumentPositionRepository)
        {
            _factory = factory;
            _invoicePositionRepository = invoicePositionRepository;
            _correctionDocumentPositionRepository = correctionDocumentPositionRepository;
        }

        public async Task<ListDto<InvoiceHistoryDto>> Handle(
            SalesHistoryQuery request,
            CancellationToken cancellationToken)
        {
            using (var work = _factory.Create(true))
            {
                // Cloned so that dropping Correction below changes only the copy used for invoice
                // positions, while the request's filter keeps Correction for the correction side.
                var invoiceFilter = request.SalesHistoryFilterDto.Clone();

                if(invoiceFilter.Types.Contains(SalesDocumentType.Correction))
                {
                    invoiceFilter.Types.Remove(SalesDocumentType.Correction);
                }
                long invoicePositionCount = 0;
                // Invoice positions are counted only when all types are requested or a type other
                // than Correction remains, so a filter selecting only corrections skips them.
                if(invoiceFilter.IncludeAllTypes || invoiceFilter.Types.Any())
                {
                    invoicePositionCount = await _invoicePositionRepository.CountAllAsync(invoiceFilter);
                }

                long correctionDocumentPositionCount = 0;
                // Uses the unaltered request filter, so either Correction in its types or
                // IncludeAllTypes enables this source.
                if (request.SalesHistoryFilterDto.IncludeAllTypes || request.SalesHistoryFilterDto.Types.Contains(SalesDocumentType.Correction))
                {
                    correctionDocumentPositionCount = await _correctionDocumentPositionRepository.CountAllAsync(request.SalesHistoryFilterDto);
                }

                var historyDtoList = new ListDto<InvoiceHistoryDto>();
                historyDtoList.Count = invoicePositionCount + correctionDocumentPositionCount;
                // Ceiling division: 45 rows at PageSize 20 gives (45 + 19) / 20 = 3 pages.
                // PageSize must be non-zero or the division throws.
                historyDtoList.Pages = (int)((historyDtoList.Count + request.SalesHistoryFilterDto.PageSize - 1)
                    / request.SalesHistoryFilterDto.PageSize);
                // The page number is echoed from the filter and is not checked against Pages.
                historyDtoList.Page = request.SalesHistoryFilterDto.Page;

                var positions = new List<InvoiceHistoryDto>();

                IList<InvoicePosition> invoicesPositions = new List<InvoicePosition>();
                // Loading is gated by the same conditions as counting, so Items and Count come
                // from the same sources.
                if (invoiceFilter.IncludeAllTypes || invoiceFilter.Types.Any())
                {
                    invoicesPositions = await _invoicePositionRepository.FindBySalesHistoryFilterAsync(request.SalesHistoryFilterDto);

                }


                IList<CorrectionDocumentPosition> correctionDocumentPositions = new List<CorrectionDocumentPosition>();
                if (request.SalesHistoryFilterDto.IncludeAllTypes || request.SalesHistoryFilterDto.Types.Contains(SalesDocumentType.Correction))
                {
                    correctionDocumentPositions = await _correctionDocumentPositionRepository.FindBySalesHistoryFilterAsync(request.SalesHistoryFilterDto);
                }

                IList<InvoiceHistoryDto> invoicesDto = new List<InvoiceHistoryDto>();
                // Invoice rows are added before correction rows, so items keep that grouping
                // rather than a merged ordering.
                if (invoicesPositions.Any())
                {
                    invoicesDto = invoicesPositions.Select(x => InvoicePositionMapper.MapToInvoiceHistoryDto(x)).ToList();
                    positions.AddRange(invoicesDto);
                }

                IList<InvoiceHistoryDto> correctionsDto = new List<InvoiceHistoryDto>();
                if (correctionDocumentPositions.Any())
                {
                    correctionsDto = correctionDocumentPositions.Select(x => CorrectionDocumentPositionMapper.MapToInvoiceHistoryDto(x)).ToList();
                    positions.AddRange(correctionsDto);
                }

                // Items holds whatever both repositories returned for the filter, while Count is
                // the sum of both repository counts, not the size of Items.
                historyDtoList.Items = positions;

                return historyDtoList;

            }
        }
    }
}
