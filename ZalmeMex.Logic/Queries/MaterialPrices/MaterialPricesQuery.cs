/*
 * Fetches the material prices that match a filter and returns them as DTOs. The query carries the
 * filter, and MediatR routes it to the handler. The handler opens a unit of work, passes the
 * filter and cancellation token to the price repository, and maps each result with
 * MaterialSellMapper inside that same unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.MaterialPrices
{
    public class MaterialPricesQuery : UserRequest<ICollection<MaterialPriceDto>>
    {
        /// <summary>
        /// Passed to the repository unchanged, because the handler does no checking of its own, so
        /// its content alone decides which prices come back.
        /// </summary>
        public MaterialPriceFilterDto FilterDto { get; set; }

        public MaterialPricesQuery(MaterialPriceFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    public class MaterialPricesQueryHandler : IRequestHandler<MaterialPricesQuery, ICollection<MaterialPriceDto>>
    {
        private readonly MaterialPriceRepository _materialPriceRepository;
        private readonly UnitOfWorkFactory _factory;

        public MaterialPricesQueryHandler(MaterialPriceRepository materialPriceRepository, UnitOfWorkFactory factory)
        {
            _materialPriceRepository = materialPriceRepository;
            _factory = factory;
        }

        public async Task<ICollection<MaterialPriceDto>> Handle(MaterialPricesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var materialPrices = await _materialPriceRepository.FindAllAsync(request.FilterDto, cancellationToken);

                // ToList runs the mapping before the using block ends, so no entity is mapped
                // after the unit of work is disposed.
                return materialPrices.Select(x => DtoMappings.Materials.MaterialSellMapper.MapToDto(x)).ToList();
            }
        }
    }
}
