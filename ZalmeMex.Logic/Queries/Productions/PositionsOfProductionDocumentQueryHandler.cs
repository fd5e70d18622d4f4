/*
 * Loads all positions of one production document and returns them as DTOs. Handle opens a
 * read-only unit of work and fetches the document by the request id. It passes that entity to the
 * position repository and maps each returned position. Both repository calls run inside the one
 * using block, which is disposed once the list is built.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    internal class PositionsOfProductionDocumentQueryHandler
        : IRequestHandler<PositionsOfProductionDocumentQuery, ICollection<ProductionDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

        public PositionsOfProductionDocumentQueryHandler(
            UnitOfWorkFactory factory,
            ProductionDocumentRepository productionDocumentRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
        }

        public async Task<ICollection<ProductionDocumentPositionDto>> Handle(
            PositionsOfProductionDocumentQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

                // ToList forces the lazy Select to map every position before the unit of work is
                // disposed. mapDocument false leaves the parent document out of each DTO, since
                // all of them belong to the one requested document.
                return (await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken))
                    .Select(p => ProductionDocumentPositionMapper.MapToDto(p, mapDocument: false))
                    .ToList();
            }
        }
    }
}
