/*
 * Returns one page of logistic unit history records matching a filter. Handle opens a unit of
 * work, loads every matching record through the history repository, counts them, then cuts out the
 * requested page in memory. It maps each record to a DTO using the same filter. The result carries
 * the total count, the page number and the page count alongside the items.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class LogisticUnitsHistoryQueryHandler : IRequestHandler<LogisticUnitsHistoryQuery, ListDto<LogisticUnitHistoryDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;

        public LogisticUnitsHistoryQueryHandler(
            UnitOfWorkFactory factory,
            LogisticUnitHistoryRepository logisticUnitHistoryRepository)
        {
            _factory = factory;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
        }

        public async Task<ListDto<LogisticUnitHistoryDto>> Handle(LogisticUnitsHistoryQuery request, CancellationToken cancellationToken)
        {
            // The unit of work stays open until the DTOs are mapped, so anything the mapper reads
            // from the entities is loaded inside it.
            using (_factory.Create())
            {
                var items = await _logisticUnitHistoryRepository.FindAllAsync(request.Filter);
                // The total is taken before paging, so Count reflects all matches rather than only
                // the returned page.
                var totalCount = items.Count;

                // Pages are 1-based: Page 1 skips nothing, and Page 3 with PageSize 10 skips 20
                // records and takes the next 10.
                items = items
                    .Skip((request.Filter.Page - 1) * request.Filter.PageSize)
                    .Take(request.Filter.PageSize)
                    .ToList();

                // Pages is rounded up. For example, 25 records with PageSize 10 gives ceil(2.5) =
                // 3. A PageSize of 0 makes the decimal division throw.
                return new ListDto<LogisticUnitHistoryDto>
                {
                    Count = totalCount,
                    Page = request.Filter.Page,
                    Pages = Convert.ToInt32(Math.Ceiling((decimal)totalCount / request.Filter.PageSize)),
                    Items = items
                        .Select(x => LogisticUnitHistoryMapper.MapToDto(x, request.Filter))
                        .ToList()
                };
            }
        }
    }
}
