/*
 * Creates a MaterialRecipientPrice from a MaterialRecipientPriceDto and returns its id. Inside one
 * unit of work, the handler has MaterialRecipientPriceMapper copy the DTO's values onto a new
 * entity. It then replaces the material, recipient, currency and tax rate with instances loaded by
 * the ids nested in the DTO. It saves, completes the unit of work, and passes the recipient's id
 * and 0 to the effective-price helper. Then it returns the new id.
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
    ///     Create material recipient price.
    /// </summary>
    public class CreateMaterialRecipientPriceCommand : UserRequest<long>
    {
        /// <summary>
        ///     Material recipient price.
        /// </summary>
        public MaterialRecipientPriceDto MaterialRecipientPriceDto { get; set; }

        /// <summary>
        ///     Create material recipient price creation command.
        /// </summary>
        /// <param name="materialRecipientPriceDto">Material recipient price.</param>
        public CreateMaterialRecipientPriceCommand(MaterialRecipientPriceDto materialRecipientPriceDto)
        {
            // Stored without a null check. Handle reads the nested Material, Recipient, Currency
            // and TaxRate ids, so each must be present.
            MaterialRecipientPriceDto = materialRecipientPriceDto;         
        }
    }

    /// <summary>
    ///     Create material recipient price request handler.
    /// </summary>
    public class CreateRecipientPriceCommandHandler : IRequestHandler<CreateMaterialRecipientPriceCommand, long>
    {
        /// <summary>
        /// Supplies the unit of work that each Handle call opens and disposes. The repositories
        /// below are only used inside it.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientPriceRepository _materialRecipientPriceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly RecipientEffectiveMaterialPriceHelper _recipientEffectiveMaterialPriceHelper;

        /// <summary>
        /// The collaborators are stored as passed, and none is validated here.
        /// </summary>
        public CreateRecipientPriceCommandHandler(UnitOfWorkFactory factory,
            MaterialRecipientPriceRepository materialRecipientPriceRepository,
            MaterialRepository materialRepository,
            RecipientRepository RecipientRepository, CurrencyRepository currencyRepository,
            TaxRateRepository taxRateRepository,
            RecipientEffectiveMaterialPriceHelper recipientEffectiveMaterialPriceHelper)
        {
            _factory = factory;
            _materialRecipientPriceRepository = materialRecipientPriceRepository;
            _materialRepository = materialRepository;
            _recipientRepository = RecipientRepository;
            _currencyRepository = currencyRepository;
            _taxRateRepository = taxRateRepository;
            _recipientEffectiveMaterialPriceHelper = recipientEffectiveMaterialPriceHelper;

        }

        /// <summary>
        ///     Invokes the business logic for create material recipient price command.
        /// </summary>
        /// <param name="request">Create material recipient price command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Id of the created material recipient price.</returns>
        public async Task<long> Handle(CreateMaterialRecipientPriceCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = new MaterialRecipientPrice();
                // The mapper runs before the four assignments below, so those loaded references
                // win over anything the mapper writes to the same properties.
                MaterialRecipientPriceMapper.MapToDomain(request.MaterialRecipientPriceDto, model);
                // Each load reads only the Id of the nested DTO object, and the four loads run one
                // after another, in order.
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
                // The entity is saved before Complete. An exception from any load or from the save
                // skips Complete, and the unit of work is disposed uncompleted.
                await _materialRecipientPriceRepository.SaveAsync(model, cancellationToken);

                worker.Complete();
                // The recipient id is read again from the request DTO, not from model.Recipient.
                // Both come from the same value. This call comes after Complete, so a failure here
                // does not stop completion, but it does stop the id from being returned.
                await _recipientEffectiveMaterialPriceHelper.AddEventDelay(request.MaterialRecipientPriceDto.Recipient.Id, 0L);
                return model.Id;
            }
        }
    }
}
