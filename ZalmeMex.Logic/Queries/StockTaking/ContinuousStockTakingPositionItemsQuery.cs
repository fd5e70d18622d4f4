/*
 * Looks up a continuous stock-taking position by its id and returns every continuous stock-taking
 * record the repository finds for that position, each mapped to a DTO. The request carries only
 * the id. The handler opens a unit of work, runs both repository calls inside it and builds the
 * mapped list before the scope is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using MediatR;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class ContinuousStockTakingPositionItemsQuery : UserRequest<IList<ContinuousStockTakingDto>>
    {
        public ContinuousStockTakingPositionItemsQuery(long id)
        {
            Id = id;
        }
        public long Id { get; }
    }

    internal class ContinuousStockTakingPositionItemsQueryHandler : IRequestHandler<ContinuousStockTakingPositionItemsQuery, IList<ContinuousStockTakingDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ContinuousStockTakingPositionRepository  _continuousStockTakingPositionRepository;
        private readonly ContinuousStockTakingRepository _continuousStockTakingRepository;

        public ContinuousStockTakingPositionItemsQueryHandler(UnitOfWorkFactory factory,
            ContinuousStockTakingPositionRepository continuousStockTakingPositionRepository,
            ContinuousStockTakingRepository continuousStockTakingRepository)
        {
            _factory = factory;
            _continuousStockTakingPositionRepository = continuousStockTakingPositionRepository;
            _continuousStockTakingRepository = continuousStockTakingRepository;
        }

        public async System.Threading.Tasks.Task<IList<ContinuousStockTakingDto>> Handle(ContinuousStockTakingPositionItemsQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create())
            {
                // The position entity is loaded first because FindByPosition takes the entity, not
                // the id.
                var position = await _continuousStockTakingPositionRepository.GetAsync(request.Id, cancellationToken);
                var continuousStockTakingDtos = _continuousStockTakingRepository.FindByPosition(position).Select(x => ContinuousStockTakingMapper.MapToDto(x, true));
                // ToList forces the lazy Select and its mapping to run here, inside the using
                // block. Returning the bare query would leave the mapping to run after the unit of
                // work was disposed.
                return continuousStockTakingDtos.ToList();
            }
        }
    }
}
