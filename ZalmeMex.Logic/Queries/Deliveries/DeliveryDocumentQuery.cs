/*
 * Loads one delivery document by id and maps it to a DTO. Instead of a single-id lookup, the
 * handler builds a list filter that holds just that id and runs it through the repository inside a
 * unit of work. It then passes the same filter object to the mapper.
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.DtoMappings.Deliveries;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentQuery : UserRequest<DeliveryDocumentDto>
    {
        public DeliveryDocumentQuery(long id)
        {
            Id = id;
        }
        public long Id { get; set; }
    }

    public class DeliveryDocumentQueryHandler : IRequestHandler<DeliveryDocumentQuery,DeliveryDocumentDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        public DeliveryDocumentQueryHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<DeliveryDocumentDto> Handle(DeliveryDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // IdList holds only request.Id, and only the first match is taken below. The
                // filter object is reused for mapping, so the fetch and the mapping both see the
                // same FetchAll setting.
                var filter = new DeliveryDocumentFilterDto
                {
                    FetchAll = true,
                    IncludeAllId = false,
                    IdList = new System.Collections.Generic.List<long>() { request.Id }
                };

                var document =
                    (await _deliveryDocumentRepository.FindAllAsync(filter)).FirstOrDefault();

                // An unknown id gives null rather than failing.
                return document is null ? null : DeliveryDocumentMapper.MapToDto(document, filter);
            }
        }
    }
}
