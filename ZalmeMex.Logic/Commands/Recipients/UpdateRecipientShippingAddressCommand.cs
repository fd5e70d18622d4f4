/*
 * Replaces a recipient's shipping addresses with the ones listed by id in the request and stores
 * the new count on the recipient. The existing collection is swapped for a fresh list, and each
 * listed address is fetched from the session by its id and added. The session is then flushed
 * before the count is copied and the recipient updated, all within one unit of work.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class UpdateRecipientShippingAddressesCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public ICollection<ShippingAddressDto> Addresses { get; set; }

        public UpdateRecipientShippingAddressesCommand(long id, ICollection<ShippingAddressDto> addresses)
        {
            Id = id;
            Addresses = addresses;
        }
    }

    class UpdateRecipientShippingAddressesCommandHandler : IRequestHandler<UpdateRecipientShippingAddressesCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;

        public UpdateRecipientShippingAddressesCommandHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
        }
        
        public async Task<Unit> Handle(UpdateRecipientShippingAddressesCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var recipient = await _recipientRepository.FindByIdAsync(request.Id, true, cancellationToken);

                // Assigning a new list drops every previous address from the recipient; an address
                // not listed in the request is not kept.
                recipient.ShippingAddresses = new List<ShippingAddress>();

                foreach (var shippingAddressDto in request.Addresses)
                {
                    var shippingAddress = worker.Session.Get<ShippingAddress>(shippingAddressDto.Id);
                    recipient.ShippingAddresses.Add(shippingAddress);
                }

                await worker.Session.FlushAsync(cancellationToken);
                // The count comes from the list just built: three DTOs give 3, and an empty
                // request gives 0.
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;
                await _recipientRepository.UpdateAsync(recipient, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
