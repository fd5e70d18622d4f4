/*
 * Loads all items of one delivery position by the position's id. Each item is mapped to a
 * DeliveryPositionItemDto with a FetchAll filter, and the result is returned as a plain list
 * without paging.
 */
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

using MediatR;

using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    /// <summary>
    /// Id names the delivery position whose items are wanted.
    /// </summary>
    public class DeliveryItemsOfPositionQuery : UserRequest<IList<DeliveryPositionItemDto>>
    {
        public long Id { get; set; }

        public DeliveryItemsOfPositionQuery (long id)
        {
            Id = id;
        }
    }
    
    internal class DeliveryItemsOfPositionQueryHandler : IRequestHandler<DeliveryItemsOfPositionQuery, IList<DeliveryPositionItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;

        public DeliveryItemsOfPositionQueryHandler(UnitOfWorkFactory factory, DeliveryPositionItemRepository deliveryPositionItemRepository)
        {
            _factory = factory;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
        }
        
        public async Task<IList<DeliveryPositionItemDto>> Handle(DeliveryItemsOfPositionQuery request, CancellationToken cancellationToken)
        {
            // The return happens inside the using block, so the mapping runs before the unit
            // created here is disposed.
            using (_factory.Create (true, false))
            {
                var items = await _deliveryPositionItemRepository.FindItemsOfPositionAsync(request.Id);
               // A new filter object is created per item, with FetchAll as its only set field.
               return items.Select(p => DeliveryPositionItemMapper.MapToDto(p, new DeliveryPositionItemFilterDto { FetchAll = true })).ToList();
            }
        }
    }
}
