/*
 * Applies a MaterialRecipientPriceDto to an existing MaterialRecipientPrice chosen by the
 * command's Id. Inside one unit of work, the handler fetches the entity and records its current
 * recipient id. It then maps the DTO onto the entity, reloads material, recipient, currency and
 * tax rate by the DTO's nested ids, and saves. Next it calls the effective-price helper for the
 * assigned recipient, and again for the previous one if the two differ. Only after that does it
 * complete the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.MaterialService;


namespace ZalmeMex.Logic.Commands.MaterialRecipientPrices
{
    /// <summary>
    ///     Update material recipient price.
    /// </summary>
    public class UpdateMaterialRecipientPriceCommand : UserRequest<Unit>
    {
        /// <summary>
        ///     Create material recipient price update command.
        /// </summary>
        /// <param name="id">Material recipient price id</param>
        /// <param name="materialRecipientPriceDto">Material recipient price</param>
        public UpdateMaterialRecipientPriceCommand(long id, MaterialRecipientPriceDto materialRecipientPriceDto)
        {
            // Both values are stored as given. Handle reads this DTO's nested ids, so none of them
            // may be null.
            MaterialRecipientPriceDto = materialRecipientPriceDto;
            Id = id;
        }

        /// <summary>
        /// Handle fetches the record to change by this value alone and never reads an id from the
        /// DTO for that purpose.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        ///     Material recipient price.
        /// </summary>
        public MaterialRecipientPriceDto MaterialRecipientPriceDto { get; set; }
    }

    /// <summary>
    ///     Update material recipient price request handler.
    /// </summary>
    public class UpdateRecipientPriceCommandHandler : IRequestHandler<UpdateMaterialRecipientPriceCommand, Unit>
    {
        /// <summary>
        /// Creates the unit of work that wraps the fetch, the save and both helper calls.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientPriceRepository _materialRecipientPriceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly RecipientEffectiveMaterialPriceHelper _recipientEffectiveMaterialPriceHelper;

        /// <summary>
        /// All collaborators are kept unchanged, and none is checked for null.
        /// </summary>
        public UpdateRecipientPriceCommandHandler(UnitOfWorkFactory factory,
            MaterialRecipientPriceRepository materialRecipientPriceRepository, 
            MaterialRepository materialRepository,
            RecipientRepository recipientRepository, CurrencyRepository currencyRepository,
            TaxRateRepository taxRateRepository,
            RecipientEffectiveMaterialPriceHelper recipientEffectiveMaterialPriceHelper)
        {
            _factory = factory;
            _materialRecipientPriceRepository = materialRecipientPriceRepository;
            _materialRepository = materialRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _taxRateRepository = taxRateRepository;
            _recipientEffectiveMaterialPriceHelper = recipientEffectiveMaterialPriceHelper;
        } 

        /// <summary>
        ///     Invokes the business logic for update material recipient price command.
        /// </summary>
        /// <param name="request">Update material recipient price command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Unit object.</returns>
        public async Task<Unit> Handle(UpdateMaterialRecipientPriceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The existing entity is fetched inside the unit of work, so the later changes and
                // save apply to this same instance.
                var model = await _materialRecipientPriceRepository.GetAsync(request.Id, cancellationToken);
                // This is captured before the mapper and the Recipient assignment can replace the
                // recipient, because afterwards the old id is no longer reachable from the entity.
                // Example: moving a price from recipient 5 to recipient 9 stores 5 here, and later
                // both 9 and 5 reach the helper.
                var previousRecipientId = model.Recipient.Id;
                // The mapper writes first, and the four loaded references assigned after it take
                // precedence over any values it sets on those properties.
                MaterialRecipientPriceMapper.MapToDomain(request.MaterialRecipientPriceDto, model);
                model.Material =
                    await _materialRepository.LoadAsync(request.MaterialRecipientPriceDto.Material.Id, cancellationToken);               
                model.Recipient =
                    await _recipientRepository.LoadAsync(request.MaterialRecipientPriceDto.Recipient.Id,
                        cancellationToken);
                model.Currency =
                    await _currencyRepository.LoadAsync(request.MaterialRecipientPriceDto.Currency.Id,
                        cancellationToken);
                model.TaxRate =
                    await _taxRateRepository.LoadAsync(request.MaterialRecipientPriceDto.TaxRate.Id,
                        cancellationToken);
                // The save happens before any helper call, so the helper is only reached once the
                // save has not thrown.
                await _materialRecipientPriceRepository.SaveAsync(model, cancellationToken);
                
                // Scheduling uses the recipient just assigned from the DTO. If the update moves
                // the price to another recipient, the previous one is scheduled as well.
                await _recipientEffectiveMaterialPriceHelper.AddEventDelay(model.Recipient.Id, 0L);
                // When the recipient is unchanged, for example 5 before and 5 after, this is false
                // and the helper runs once, so no recipient is passed twice.
                if (previousRecipientId != model.Recipient.Id)
                    await _recipientEffectiveMaterialPriceHelper.AddEventDelay(previousRecipientId, 0L);
                // Both helper calls come before Complete, unlike the create handler. An exception
                // from the helper therefore prevents the unit of work from being completed.
                worker.Complete();
            }

            // Unit.Value is MediatR's empty result. It is returned after the using block has
            // disposed the unit of work.
            return Unit.Value;
        }
    }
}
