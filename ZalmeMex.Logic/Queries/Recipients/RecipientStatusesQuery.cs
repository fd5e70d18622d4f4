/*
 * Returns one page of recipient statuses with paging metadata. Inside one unit of work, the
 * handler counts the matching statuses and derives the page count from the filter's PageSize. It
 * copies the requested page number, then loads the matching statuses and maps each to a DTO. The
 * result object is created before the unit of work opens and is returned after it closes.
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
    public class RecipientStatusesQuery : UserRequest<ListDto<RecipientStatusDto>>
    {
        public RecipientStatusesQuery(RecipientStatusFilterDto filter)
        {
            Filter = filter;
        }
        
        public RecipientStatusFilterDto Filter { get; set; }
    }

    public class RecipientStatusesQueryHandler : IRequestHandler<RecipientStatusesQuery, ListDto<RecipientStatusDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientStatusRepository _recipientStatusRepository;

        public RecipientStatusesQueryHandler(UnitOfWorkFactory factory, RecipientStatusRepository recipientStatusRepository)
        {
            _factory = factory;
            _recipientStatusRepository = recipientStatusRepository;
        }

        public async Task<ListDto<RecipientStatusDto>> Handle(RecipientStatusesQuery request, CancellationToken cancellationToken)
        {
            var result = new ListDto<RecipientStatusDto>();

            using (_factory.Create(true))
            {
                result.Count = await _recipientStatusRepository.CountAllAsync(request.Filter, cancellationToken);
                // This is ceiling division on Count cast to int. Count 45 with PageSize 20 gives
                // (45 + 19) / 20 = 3 pages, and Count 0 gives 0 pages. PageSize must be at least
                // 1, since 0 throws DivideByZeroException.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                // The rows are fetched with the same filter used for the count, after the paging
                // fields are filled.
                var cols = await _recipientStatusRepository.FindAllAsync(request.Filter, cancellationToken);

                result.Items = cols.Select(x => RecipientStatusMapper.MapToDto(x)).ToList();
            }

            return result;
        }
    }
}
