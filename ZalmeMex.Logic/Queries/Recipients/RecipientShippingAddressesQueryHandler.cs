/*
 * Returns the shipping addresses of one recipient as DTOs. The handler loads the recipient by id
 * inside a unit of work. It then maps each address in the recipient's ShippingAddresses collection
 * and builds the list before the scope closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientShippingAddressesQuery:UserRequest<ICollection<ShippingAddressDto>>
    {
        public RecipientShippingAddressesQuery(long id)
        {
            Id = id;
        }
        
        public long Id { get; set; }
    }
    
    internal class RecipientShippingAddressesQueryHandler:IRequestHandler<RecipientShippingAddressesQuery,ICollection<ShippingAddressDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;

        public RecipientShippingAddressesQueryHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
        }

        public async Task<ICollection<ShippingAddressDto>> Handle(RecipientShippingAddressesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var recipient = await _recipientRepository.FindByIdAsync(request.Id, true, cancellationToken);

                // The loaded recipient is dereferenced directly, so this step needs the lookup to
                // return an entity. A recipient with no addresses yields an empty list, and ToList
                // runs the mapping while the unit of work is still open.
                return recipient.ShippingAddresses.Select(x => ShippingAddressMapper.MapToDto(x)).ToList();
            }
           
        }
    }
}
