/*
 * Loads a shipping address by id through the NHibernate session of a new unit of work and maps it
 * to a DTO before the unit of work is disposed.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.ShippingAddresses
{
    internal class ShippingAddressQueryHandler : IRequestHandler<ShippingAddressQuery, ShippingAddressDto>
    {
        private readonly UnitOfWorkFactory _factory;
     
        public ShippingAddressQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }
      
        public async Task<ShippingAddressDto> Handle(ShippingAddressQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // ISession.GetAsync yields null for an unknown id, and that null is passed
                // straight to the mapper.
                var order = await worker.Session.GetAsync<ShippingAddress>(request.Id, cancellationToken);
                return ShippingAddressMapper.MapToDto(order);
            }
        }
    }
}
