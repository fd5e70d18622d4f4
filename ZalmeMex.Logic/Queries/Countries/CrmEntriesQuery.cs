/*
 * Returns one page of CRM entries together with a total count. The query carries a filter, and the
 * handler uses that same filter both to count entries and to fetch the items. It builds a ListDto
 * from the filter's page number and page size and the count.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Crm;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Crm;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CrmService;

namespace ZalmeMex.Logic.Queries.Countries
{
    public class CrmEntriesQuery : UserRequest<ListDto<CrmEntryDto>>
    {
        public CrmEntryFilterDto Filter { get; }

        public CrmEntriesQuery(CrmEntryFilterDto filter)
        {
            Filter = filter;
        }
    }

    public class CrmEntriesQueryHandler : IRequestHandler<CrmEntriesQuery, ListDto<CrmEntryDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CrmEntryRepository _crmEntryRepository;

        public CrmEntriesQueryHandler(UnitOfWorkFactory factory, CrmEntryRepository crmEntryRepository)
        {
            _factory = factory;
            _crmEntryRepository = crmEntryRepository;
        }

        public async Task<ListDto<CrmEntryDto>> Handle(CrmEntriesQuery request, CancellationToken cancellationToken)
        {
            ListDto<CrmEntryDto> result;
            using (_factory.Create(true))
            {
                // The count and the items come from two separate repository calls that use the
                // same filter and cancellation token.
                var count = await _crmEntryRepository.CountAllAsync(request.Filter, cancellationToken);
                // The filter must not be null, because its Page and PageSize are read here.
                result = new ListDto<CrmEntryDto>(request.Filter.Page, request.Filter.PageSize, count);
                var models = await _crmEntryRepository.FindAllAsync(request.Filter, cancellationToken);
                // The filter is also passed to the mapper. Items are mapped inside the unit of
                // work, and the result is returned after the unit is disposed.
                result.Items = models.Select(x => CrmEntryMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;
        }
    }
}
