/*
 * Returns one continuous stock-taking position as a DTO, loaded by id straight from the session of
 * a newly created unit of work rather than through a repository.
 */
using MediatR;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class ContinuousStockTakingPositionQuery : UserRequest<ContinuousStockTakingPositionDto>
    {
        public ContinuousStockTakingPositionQuery(long id)
        {
            Id = id;
        }

        /// <summary>
        /// Database id of the position to load.
        /// </summary>
        public long Id { get; }
    }

    internal class ContinuousStockTakingPositionQueryHandler : IRequestHandler<ContinuousStockTakingPositionQuery, ContinuousStockTakingPositionDto>
    {
        private readonly UnitOfWorkFactory _factory;

        public ContinuousStockTakingPositionQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async System.Threading.Tasks.Task<ContinuousStockTakingPositionDto> Handle(ContinuousStockTakingPositionQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create())
            {
                // The session read and the mapping both run inside the using block, so MapToDto
                // reads the entity while the unit of work is still open.
                var position = await tx.Session.GetAsync<ContinuousStockTakingPosition>(request.Id, cancellationToken);
                return ContinuousStockTakingPositionMapper.MapToDto(position, true);
            }
        }
    }
}
