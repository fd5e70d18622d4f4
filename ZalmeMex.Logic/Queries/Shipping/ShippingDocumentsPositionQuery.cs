/*
 * Returns one shipping document position by id, mapped to its DTO with all related data requested.
 */
namespace ZalmeMex.Logic.Queries.Shipping
{
    using System.Threading;
    using System.Threading.Tasks;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.DtoMappings.Shipment;
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.Logic.Repositories.Shipment;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    using MediatR;

    /// <summary>
    /// The request carries only the position id, which is fixed at construction.
    /// </summary>
    public class ShippingDocumentsPositionQuery : UserRequest<ShippingDocumentPositionDto>
    {
        public ShippingDocumentsPositionQuery(long id)
        {
            this.Id = id;
        }

        public long Id { get; }
    }

    public class ShippingDocumentsPositionQueryHandler : IRequestHandler<ShippingDocumentsPositionQuery, ShippingDocumentPositionDto>
    {
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentsPositionQueryHandler(ShippingDocumentPositionRepository shippingDocumentPositionRepository, UnitOfWorkFactory factory)
        {
            this._shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            this._factory = factory;
        }

        public async Task<ShippingDocumentPositionDto> Handle(ShippingDocumentsPositionQuery request, CancellationToken cancellationToken)
        {
            // The position is loaded and mapped inside this unit of work, which is disposed only
            // after MapToDto has returned.
            using (this._factory.Create(true, false, null))
            {
                return ShippingDocumentPositionMapper.MapToDto(
                    await this._shippingDocumentPositionRepository.GetAsync(request.Id, cancellationToken),
                    new ShippingDocumentPositionFilterDto { FetchAll = true });
            }
        }
    }
}
