/*
 * Turns a MaterialPriceDto into a stored MaterialPrice and returns the new id. The command only
 * carries the DTO. The handler opens a unit of work and copies the two price amounts. It resolves
 * the material, currency, tax rate and price group through their repositories, using the ids
 * nested in the DTO. It then saves and completes the unit of work. Finally it passes 0 and the
 * material's id to the effective-price helper before returning the id.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialPrices
{
    /// <summary>
    ///     Create material price.
    /// </summary>
    public class CreateMaterialPriceCommand : UserRequest<long>
    {
        /// <summary>
        ///     Material price.
        /// </summary>
        public MaterialPriceDto MaterialPriceDto { get; set; }

        /// <summary>
        ///     Create material price creation command.
        /// </summary>
        /// <param name="materialPriceDto">Material price.</param>
        public CreateMaterialPriceCommand(MaterialPriceDto materialPriceDto)
        {
            // The DTO is stored as given, with no null check. The handler later reads Material.Id,
            // Currency.Id, TaxRate.Id and PriceGroup.Id from it, so a null DTO or a null nested
            // object throws NullReferenceException there.
            MaterialPriceDto = materialPriceDto;
        }
    }

    /// <summary>
    ///     Create material price request handler.
    /// </summary>
    public class CreateMaterialPriceCommandHandler : IRequestHandler<CreateMaterialPriceCommand, long>
    {
        /// <summary>
        /// Creates the unit of work that brackets each Handle call. Every repository call below
        /// runs while that unit is open.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialPriceRepository _materialPriceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly PriceGroupRepository _priceGroupRepository;
        private readonly RecipientEffectiveMaterialPriceHelper _recipientEffectiveMaterialPriceHelper;

        /// <summary>
        /// Each collaborator is stored unchanged and none is checked for null, so a missing one
        /// only fails when Handle first uses it.
        /// </summary>
        public CreateMaterialPriceCommandHandler(UnitOfWorkFactory factory,
            MaterialPriceRepository materialPriceRepository,
            MaterialRepository materialRepository,
            CurrencyRepository currencyRepository,
            TaxRateRepository taxRateRepository,
            PriceGroupRepository priceGroupRepository,
            RecipientEffectiveMaterialPriceHelper recipientEffectiveMaterialPriceHelper)
        {
            _factory = factory;
            _materialPriceRepository = materialPriceRepository;
            _materialRepository = materialRepository;
            _currencyRepository = currencyRepository;
            _taxRateRepository = taxRateRepository;
            _priceGroupRepository = priceGroupRepository;
            _recipientEffectiveMaterialPriceHelper = recipientEffectiveMaterialPriceHelper;
        }

        /// <summary>
        ///     Invokes the business logic for create material price command.
        /// </summary>
        /// <param name="request">Create material price command</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Id of the created material price.</returns>
        public async Task<long> Handle(CreateMaterialPriceCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Only PriceBrutto and PriceNetto are copied from the DTO. The four references are
                // loaded by id rather than taken from the nested DTO objects. The awaits in the
                // initializer run one after another in written order, and an exception in any of
                // them leaves nothing saved.
                var model = new MaterialPrice
                {
                    PriceBrutto = request.MaterialPriceDto.PriceBrutto,
                    PriceNetto = request.MaterialPriceDto.PriceNetto,
                    Material = await _materialRepository.LoadAsync(request.MaterialPriceDto.Material.Id,
                        cancellationToken),
                    Currency =
                        await _currencyRepository.LoadAsync(request.MaterialPriceDto.Currency.Id, cancellationToken),
                    TaxRate = await _taxRateRepository.LoadAsync(request.MaterialPriceDto.TaxRate.Id, cancellationToken),
                    PriceGroup =
                        await _priceGroupRepository.LoadAsync(request.MaterialPriceDto.PriceGroup.Id, cancellationToken)
                };

                await _materialPriceRepository.SaveAsync(model, cancellationToken);

                // This is reached only if the save did not throw. An earlier exception skips it,
                // and the using block then disposes the unit of work without Complete.
                worker.Complete();
                // This runs after Complete but before disposal. It passes 0 as the first argument
                // and the material id as the second, while the recipient price handlers pass a
                // recipient id first and 0 second.
                await _recipientEffectiveMaterialPriceHelper.AddEventDelay(0, model.Material.Id);
                return model.Id;
            }
        }
    }
}
