using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialRecipientPrices
{
    /// <summary>
    ///     Delete material recipient price.
    /// </summary>
    public class DeleteMaterialRecipientPriceCommand : UserRequest<Unit>
    {
        /// <summary>
        ///     Create material recipient price deletion command.
        /// </summary>
        /// <param name="id">Material recipient price id</param>
        public DeleteMaterialRecipientPriceCommand(long id)
        {
            // The row is selected by this id. The recipient to recalculate is read from the stored
            // row.
            Id = id;
        }

        /// <summary>
        ///     Material recipient price id
        /// </summary>
        public long Id { get; set; }
    }

    /// <summary>
    ///     Delete material recipient price request handler.
    /// </summary>
    public class DeleteRecipientPriceCommandHandler : IRequestHandler<DeleteMaterialRecipientPriceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientPriceRepository _materialRecipientPriceRepository;
        private readonly RecipientEffectiveMaterialPriceHelper _recipientEffectiveMaterialPriceHelper;

        public DeleteRecipientPriceCommandHandler(UnitOfWorkFactory factory,
            MaterialRecipientPriceRepository materialRecipientPriceRepository, RecipientEffectiveMaterialPriceHelper recipientEffectiveMaterialPriceHelper)
        {
            _factory = factory;
            _materialRecipientPriceRepository = materialRecipientPriceRepository;
            _recipientEffectiveMaterialPriceHelper = recipientEffectiveMaterialPriceHelper;
        }

        /// <summary>
        ///     Invokes the business logic for delete material recipient price command.
        /// </summary>
        /// <param name="request">Delete material recipient price command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Unit object.</returns>
        public async Task<Unit> Handle(DeleteMaterialRecipientPriceCommand request, CancellationToken cancellationToken)
        {
            // The delete and the recalculation scheduling both run before Complete, inside the
            // same unit of work.
            using (var worker = _factory.Create())
            {
                var model = await _materialRecipientPriceRepository.GetAsync(request.Id, cancellationToken);
                // The recipient id is read before the delete so that scheduling does not depend on
                // the removed entity's state.
                var recipientId = model.Recipient.Id;
                // The removal commits only at Complete. An exception before that leaves the price
                // in place.
                await _materialRecipientPriceRepository.DeleteAsync(model, cancellationToken);
                
                // The recalculation is requested for the recipient of the deleted price, with 0L
                // as the second argument, like the other recipient-price commands.
                await _recipientEffectiveMaterialPriceHelper.AddEventDelay(recipientId, 0L);
                // Complete comes after scheduling here, the opposite order to the create handler.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
