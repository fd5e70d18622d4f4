/*
 * Links an existing shipping address to an existing recipient and refreshes the recipient's stored
 * address count, all inside one unit of work. The command carries the two ids. The handler loads
 * the recipient and the address, adds the address to the recipient's collection and flushes the
 * session. It then copies the collection size into ShippingAddressCount, updates the recipient and
 * completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Recipients;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class AddShippingAddressToRecipientCommand : UserRequest<Unit>
    {
        public long RecipientId { get; set; }
        public long ShippingAddressId { get; set; }

        public AddShippingAddressToRecipientCommand(long recipientId, long shippingAddressId)
        {
            RecipientId = recipientId;
            ShippingAddressId = shippingAddressId;
        }
    }

    internal class AddShippingAddressToRecipientCommandHandler : IRequestHandler<AddShippingAddressToRecipientCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly ShippingAddressRepository _shippingAddressRepository;

        public AddShippingAddressToRecipientCommandHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository, ShippingAddressRepository shippingAddressRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
            _shippingAddressRepository = shippingAddressRepository;
        }

        public async Task<Unit> Handle(AddShippingAddressToRecipientCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                Recipient recipient = await _recipientRepository.FindByIdAsync(request.RecipientId, true, cancellationToken);
                ShippingAddress shippingAddress = await _shippingAddressRepository.LoadAsync(request.ShippingAddressId, cancellationToken);
                recipient.ShippingAddresses.Add(shippingAddress);
                // The flush pushes the new link to the session before the count is written and the
                // recipient is updated.
                await worker.Session.FlushAsync(cancellationToken);
                // The count is read after the add. For example, a recipient holding two addresses
                // ends with ShippingAddressCount 3.
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;

                await _recipientRepository.UpdateAsync(recipient, cancellationToken);
                // Complete is reached only when every load, flush and update above has returned
                // without throwing.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
