/*
 * Answers RecipientsQuery with a page of recipient DTOs plus paging metadata. Inside one unit of
 * work, it counts the matching recipients, computes the page count and records the requested page.
 * It then loads the matching rows and maps them, passing the request filter to the mapper too.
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
    public class RecipientsQueryHandler : IRequestHandler<RecipientsQuery, ListDto<RecipientDto>>
    {
        private readonly RecipientRepository _recipientRepository;
        private readonly UnitOfWorkFactory _factory;

        public RecipientsQueryHandler(RecipientRepository recipientRepository, UnitOfWorkFactory factory)
        {
            _recipientRepository = recipientRepository;
            _factory = factory;
        }

        public async Task<ListDto<RecipientDto>> Handle(RecipientsQuery request, CancellationToken cancellationToken)
        {
            var result = new ListDto<RecipientDto>();

            using (_factory.Create(true))
            {
                result.Count = await _recipientRepository.CountAllAsync(request.Filter, cancellationToken);
                // Ceiling division: Count 1 with PageSize 10 gives (1 + 9) / 10 = 1 page, and
                // Count 0 gives 0. PageSize must be at least 1, since 0 throws
                // DivideByZeroException.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var cols = await _recipientRepository.FindAllAsync(request.Filter, cancellationToken);

                // Unlike the status and type handlers, this one passes the filter to
                // RecipientMapper along with each entity.
                result.Items = cols.Select(x => RecipientMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;
        }
    }
}
