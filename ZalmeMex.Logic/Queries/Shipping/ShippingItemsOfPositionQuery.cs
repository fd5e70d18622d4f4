/*
 * Lists the items that belong to one shipping document position. The handler loads the position by
 * id, asks the item repository for that position's items, and maps each item to a DTO with all
 * related data requested, all within one unit of work.
 */
namespace ZalmeMex.Logic.Queries.Shipping
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.DtoMappings.Shipment;
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.Logic.Repositories.Shipment;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    using MediatR;

    public class ShippingItemsOfPositionQuery : UserRequest<IList<ShippingPositionItemDto>>
    {
        public ShippingItemsOfPositionQuery(long id)
        {
            this.Id = id;
        }

        public long Id { get; set; }
    }

    /// <summary>
    /// Internal to this assembly, while the request type stays public.
    /// </summary>
    internal class ShippingItemsOfPositionQueryHandler : IRequestHandler<ShippingItemsOfPositionQuery, IList<ShippingPositionItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;

        public ShippingItemsOfPositionQueryHandler(UnitOfWorkFactory factory, ShippingDocumentPositionRepository shippingDocumentPositionRepository, ShippingPositionItemRepository shippingPositionItemRepository)
        {
            this._factory = factory;
            this._shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            this._shippingPositionItemRepository = shippingPositionItemRepository;
        }

        public async Task<IList<ShippingPositionItemDto>> Handle(ShippingItemsOfPositionQuery request, CancellationToken cancellationToken)
        {
            using (this._factory.Create(true, false, null))
            {
                // The item repository takes the position entity, not its id, so the position is
                // loaded first.
                var shippingDocumentPosition = await this._shippingDocumentPositionRepository.GetAsync(request.Id, cancellationToken);
                // Each item gets its own filter object with FetchAll set, and the list is
                // materialized before the unit of work is disposed.
                return (await this._shippingPositionItemRepository.FindItemsOfPositionAsync(shippingDocumentPosition)).Select(
                    p => ShippingPositionItemMapper.MapToDto(p, new ShippingPositionItemFilterDto { FetchAll = true })).ToList();
            }
        }
    }
}
