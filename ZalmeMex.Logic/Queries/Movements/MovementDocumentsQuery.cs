/*
 * Returns one page of movement documents together with the total match count, the page total and
 * the requested page number. Within one unit of work, the handler counts matches for the filter,
 * derives the page total, then fetches the page and maps each document with the caller's filter.
 * The count and the fetch are separate repository calls that share the same filter.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Movement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Queries.Movements
{
    public class MovementDocumentsQuery : UserRequest<ListDto<MovementDocumentDto>>
    {
        public MovementDocumentsQuery(MovementDocumentFilterDto filter)
        {
            Filter = filter;
        }

        public MovementDocumentFilterDto Filter { get; set; }
    }
    public class MovementDocumentsQueryHandler : IRequestHandler<MovementDocumentsQuery, ListDto<MovementDocumentDto>>
    {
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public MovementDocumentsQueryHandler(MovementDocumentRepository movementDocumentRepository, UnitOfWorkFactory factory)
        {
            _movementDocumentRepository = movementDocumentRepository;
            _factory = factory;
        }

        public async Task<ListDto<MovementDocumentDto>> Handle(MovementDocumentsQuery request, CancellationToken cancellationToken)
        {
            var result = new ListDto<MovementDocumentDto>();

            using (_factory.Create())
            {
                result.Count = await _movementDocumentRepository.CountAllAsync(request.Filter);
                // Ceiling division gives the number of pages needed to hold Count items. With
                // Count 45 and PageSize 20: (45 + 19) / 20 = 3. With Count 40: 59 / 20 = 2. With
                // Count 0: 19 / 20 = 0 pages.
                result.Pages = (int)(result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                // Page is echoed from the filter and is not checked against Pages.
                result.Page = request.Filter.Page;
                var list = await _movementDocumentRepository.FindAllAsync(request.Filter);

                // The caller's filter is passed to the mapper, so it also controls how much detail
                // each DTO carries.
                result.Items = list.Select(x => MovementDocumentMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;
        }
    }
}
