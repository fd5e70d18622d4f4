/*
 * Updates a material price in one unit of work, then schedules the helper's event for each
 * affected material. The stored price of request.Id takes the DTO's brutto and netto prices. Its
 * Material, Currency, TaxRate and PriceGroup are replaced by references loaded from each
 * repository using the Id in the DTO. After Complete, AddEventDelay is called with 0 for the
 * price's current material and, if the price moved, for its former material too.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialPrices
{
    public class UpdatePriceCommandHandler : IRequestHandler<UpdateMaterialPriceCommand, Unit>
    {
        readonly UnitOfWorkFactory _factory;
        readonly MaterialPriceRepository _materialPriceRepository;
        readonly MaterialRepository _materialRepository;
        readonly CurrencyRepository _currencyRepository;
        readonly TaxRateRepository _taxRateRepository;
        readonly PriceGroupRepository _priceGroupRepository;
        readonly RecipientEffectiveMaterialPriceHelper _recipientEffectiveMaterialPriceHelper;

        public UpdatePriceCommandHandler(UnitOfWorkFactory factory,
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

        public async Task<Unit> Handle(UpdateMaterialPriceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = await _materialPriceRepository.GetAsync(request.Id, cancellationToken);
                model.PriceBrutto = request.MaterialPriceDto.PriceBrutto;
                model.PriceNetto = request.MaterialPriceDto.PriceNetto;

                // Read before Material is replaced, since afterwards model.Material points to the
                // DTO's material and the old Id would be gone. Example: a price moved from
                // material 10 to material 12 gives oldMaterialId 10 and schedules events for 12
                // and then 10.
                var oldMaterialId = model.Material.Id;
                // Each related object is taken with LoadAsync by the Id in the DTO. A DTO whose
                // Material, Currency, TaxRate or PriceGroup is null throws on reading .Id, before
                // UpdateAsync runs.
                model.Material = await _materialRepository.LoadAsync(request.MaterialPriceDto.Material.Id, cancellationToken);
                model.Currency = await _currencyRepository.LoadAsync(request.MaterialPriceDto.Currency.Id, cancellationToken);
                model.TaxRate = await _taxRateRepository.LoadAsync(request.MaterialPriceDto.TaxRate.Id, cancellationToken);
                model.PriceGroup = await _priceGroupRepository.LoadAsync(request.MaterialPriceDto.PriceGroup.Id, cancellationToken);
                
                await _materialPriceRepository.UpdateAsync(model, cancellationToken);
                worker.Complete();

                // The material taken from the model is the new one from the DTO. If the price was
                // moved to another material, the previous material is scheduled as well.
                await _recipientEffectiveMaterialPriceHelper.AddEventDelay(0, model.Material.Id);
                // Equals on the two boxed long values compares their values, so when the material
                // is unchanged only one event is scheduled.
                if (!Equals(oldMaterialId, model.Material.Id))
                    await _recipientEffectiveMaterialPriceHelper.AddEventDelay(0, oldMaterialId);
            }
            return Unit.Value;
        }
    }
}
