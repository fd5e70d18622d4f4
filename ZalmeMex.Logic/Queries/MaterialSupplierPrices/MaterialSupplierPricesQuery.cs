/*
 * Fetches the supplier-specific material prices that match a filter and returns them as DTOs. The
 * query carries the filter, and MediatR routes it to the handler. The handler opens a unit of
 * work, asks the supplier price repository for matching entities with the cancellation token, and
 * maps each one with MaterialSupplierPriceMapper before disposal.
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

namespace ZalmeMex.Logic.Queries.MaterialSupplierPrices
{
    public class MaterialSupplierPricesQuery : UserRequest<ICollection<MaterialSupplierPriceDto>>
    {
        /// <summary>
        /// Forwarded unchanged to the repository, because the handler applies no rules of its own
        /// to it.
        /// </summary>
        public MaterialSupplierPriceFilterDto FilterDto { get; set; }

        public MaterialSupplierPricesQuery(MaterialSupplierPriceFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    /// <summary>
    /// MediatR matches this handler to MaterialSupplierPricesQuery through its IRequestHandler type
    /// arguments, so the class name does not affect routing.
    /// </summary>
    public class SupplierPricesQueryHandler : IRequestHandler<MaterialSupplierPricesQuery, ICollection<MaterialSupplierPriceDto>>
    {
        private readonly MaterialSupplierPriceRepository _materialSupplierPriceRepository;
        private readonly UnitOfWorkFactory _factory;

        public SupplierPricesQueryHandler(MaterialSupplierPriceRepository materialSupplierPriceRepository, UnitOfWorkFactory factory)
        {
            _materialSupplierPriceRepository = materialSupplierPriceRepository;
            _factory = factory;
        }

        public async Task<ICollection<MaterialSupplierPriceDto>> Handle(MaterialSupplierPricesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var materialSupplierReferences = await _materialSupplierPriceRepository.FindAllAsync(request.FilterDto, cancellationToken);

                // Mapping runs eagerly through ToList while the unit of work is still open, and an
                // empty repository result gives an empty list.
                return materialSupplierReferences.Select(x => DtoMappings.Materials.MaterialSupplierPriceMapper.MapToDto(x)).ToList();
            }
        }
    }
}
