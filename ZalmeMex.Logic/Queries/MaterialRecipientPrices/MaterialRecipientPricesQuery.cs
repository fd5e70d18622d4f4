/*
 * Fetches the recipient-specific material prices that match a filter and returns them as DTOs.
 * MediatR routes the query to the handler. The handler opens a unit of work, passes the filter and
 * cancellation token to the recipient price repository, and maps each result with
 * MaterialRecipientPriceMapper before the unit of work is disposed.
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

namespace ZalmeMex.Logic.Queries.MaterialRecipientPrices
{
    public class MaterialRecipientPricesQuery : UserRequest<ICollection<MaterialRecipientPriceDto>>
    {
        /// <summary>
        /// Handed unchanged to the repository, which alone decides how it narrows the result.
        /// </summary>
        public MaterialRecipientPriceFilterDto FilterDto { get; set; }

        public MaterialRecipientPricesQuery(MaterialRecipientPriceFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    /// <summary>
    /// MediatR finds this handler through its IRequestHandler interface for
    /// MaterialRecipientPricesQuery, so the shorter class name has no effect on routing.
    /// </summary>
    public class RecipientPricesQueryHandler : IRequestHandler<MaterialRecipientPricesQuery, ICollection<MaterialRecipientPriceDto>>
    {
        private readonly MaterialRecipientPriceRepository _materialRecipientPriceRepository;
        private readonly UnitOfWorkFactory _factory;

        public RecipientPricesQueryHandler(MaterialRecipientPriceRepository materialRecipientPriceRepository, UnitOfWorkFactory factory)
        {
            _materialRecipientPriceRepository = materialRecipientPriceRepository;
            _factory = factory;
        }

        public async Task<ICollection<MaterialRecipientPriceDto>> Handle(MaterialRecipientPricesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var materialRecipientPrices = await _materialRecipientPriceRepository.FindAllAsync(request.FilterDto, cancellationToken);

                // An empty repository result yields an empty list. ToList makes sure every mapping
                // runs while the unit of work is still open.
                return materialRecipientPrices.Select(x => DtoMappings.Materials.MaterialRecipientPriceMapper.MapToDto(x)).ToList();
            }
        }
    }
}
