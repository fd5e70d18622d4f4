/*
 * Fetches one production document by id and returns it as a DTO. The handler opens a unit of work
 * and loads the document with the repository's FindByIdOrFailAsync. It then maps the document with
 * a filter that sets FetchAll, all while the same unit of work is open.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentQuery : UserRequest<ProductionDocumentDto>
    {
        public ProductionDocumentQuery(long id)
        {
            Id = id;
        }
        public long Id { get; }
    }

    public class ProductionDocumentQueryHandler : IRequestHandler<ProductionDocumentQuery, ProductionDocumentDto>
    {
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public ProductionDocumentQueryHandler(ProductionDocumentRepository productionDocumentRepository, UnitOfWorkFactory factory)
        {
            _productionDocumentRepository = productionDocumentRepository;
            _factory = factory;
        }
        public async Task<ProductionDocumentDto> Handle(ProductionDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // The outcome for an unknown id is decided by FindByIdOrFailAsync, and no null
                // check follows before mapping.
                var obj = await _productionDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // A fresh filter with FetchAll set to true is built here, so the caller cannot
                // narrow what the mapper fills in.
                return ProductionDocumentMapper.MapToDto(obj, new ProductionDocumentFilterDto{FetchAll = true});
            }
        }
    }
}
