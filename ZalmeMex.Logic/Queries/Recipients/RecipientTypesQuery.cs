/*
 * Returns one page of recipient types with paging metadata. Inside a single unit of work, the
 * handler counts the matching types and computes the page count from the filter's PageSize. It
 * records the requested page, then loads the matching types and maps each one with
 * RecipientTypeMapper. The ListDto is built up field by field and returned after the unit of work
 * is disposed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientTypesQuery : UserRequest<ListDto<RecipientTypeDto>>
    {
        public RecipientTypesQuery(RecipientTypeFilterDto filter)
        {
            Filter = filter;
        }

        public RecipientTypeFilterDto Filter { get; set; }
    }

    public class RecipientTypesQueryHandler : IRequestHandler<RecipientTypesQuery, ListDto<RecipientTypeDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientTypeRepository _recipientTypeRepository;

        public RecipientTypesQueryHandler(UnitOfWorkFactory factory, RecipientTypeRepository recipientTypeRepository)
        {
            _factory = factory;
            _recipientTypeRepository = recipientTypeRepository;
        }

        public async Task<ListDto<RecipientTypeDto>> Handle(RecipientTypesQuery request, CancellationToken cancellationToken)
        {
            var result = new ListDto<RecipientTypeDto>();

            using (_factory.Create(true))
            {
                result.Count = await _recipientTypeRepository.CountAllAsync(request.Filter, cancellationToken);
                // This rounds up. Count 100 with PageSize 25 gives (100 + 24) / 25 = 4 pages,
                // while Count 101 gives 5. A PageSize of 0 throws DivideByZeroException.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                // The count and this fetch use the same filter, so Count and Pages describe the
                // same set that Items is drawn from.
                var cols = await _recipientTypeRepository.FindAllAsync(request.Filter, cancellationToken);

                result.Items = cols.Select(x => RecipientTypeMapper.MapToDto(x)).ToList();
            }

            return result;
        }
    }
}
