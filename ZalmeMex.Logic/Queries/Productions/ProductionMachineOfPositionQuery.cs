/*
 * Loads a single production position machine by id and maps it to a DTO inside a unit of work
 * opened by the factory. The unit of work is disposed once mapping returns.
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
    public class ProductionMachineOfPositionQuery : UserRequest<ProductionPositionMachineDto>
    {
        public ProductionMachineOfPositionQuery(long id)
        {
            Id = id;
        }

        /// <summary>
        /// Id has a public setter, so the target can be changed after construction, before the
        /// request is sent.
        /// </summary>
        public long Id { get; set; }
    }

    internal class ProductionMachineOfPositionQueryHandler : 
         IRequestHandler<ProductionMachineOfPositionQuery, ProductionPositionMachineDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;

        public ProductionMachineOfPositionQueryHandler(UnitOfWorkFactory factory, ProductionPositionMachineRepository productionPositionMachineRepository)
        {
            _factory = factory;
            _productionPositionMachineRepository = productionPositionMachineRepository;
        }
        public async Task<ProductionPositionMachineDto> Handle(ProductionMachineOfPositionQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // The entity from GetAsync is passed directly to the mapper with the cancellation
                // token applied to the load. What an unknown id produces depends on GetAsync and
                // the mapper. Mapping completes before the using block disposes the unit of work.
                return ProductionPositionMachineMapper.MapToDto(await _productionPositionMachineRepository.GetAsync(request.Id, cancellationToken));
            }
        }
    }
}
