/*
 * Overwrites an existing supplier price with the values in a DTO. The handler fetches the price by
 * the command's Id, copies the DTO fields onto it, reassigns the four related entities from the
 * DTO's nested Ids, writes it with UpdateAsync and completes the unit of work. It returns Unit, so
 * callers keep the Id they sent.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialSupplierPrices
{
    /// <summary>
    /// Id chooses which price to change; the DTO supplies the new values, including the Ids of the
    /// related material, supplier, currency and tax rate.
    /// </summary>
    public class UpdateMaterialSupplierPriceCommand : UserRequest<Unit>
    {

        public UpdateMaterialSupplierPriceCommand(long id, MaterialSupplierPriceDto materialSupplierPriceDto)
        {
            MaterialSupplierPriceDto= materialSupplierPriceDto;
            Id = id;
        }

        public long Id { get; set; }
        public MaterialSupplierPriceDto MaterialSupplierPriceDto { get; set; }
    }

    public class UpdateSupplierPriceCommandHandler : IRequestHandler<UpdateMaterialSupplierPriceCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSupplierPriceRepository _materialSupplierPriceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly TaxRateRepository _taxRateRepository;

        public UpdateSupplierPriceCommandHandler(UnitOfWorkFactory factory, MaterialSupplierPriceRepository materialSupplierPriceRepository, MaterialRepository materialRepository, SupplierRepository supplierRepository, CurrencyRepository currencyRepository, TaxRateRepository taxRateRepository)
        {
            _factory = factory;
            _materialSupplierPriceRepository = materialSupplierPriceRepository;
            _materialRepository = materialRepository;
            _supplierRepository = supplierRepository;
            _currencyRepository = currencyRepository;
            _taxRateRepository = taxRateRepository;
        }

        public async System.Threading.Tasks.Task<Unit> Handle(UpdateMaterialSupplierPriceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The row to change is chosen by request.Id, not by any identifier inside the DTO.
                var model = await _materialSupplierPriceRepository.GetAsync(request.Id, cancellationToken);
                // Same order as in creation: map first, then the loads overwrite the four
                // references, so a price moves to another material, supplier, currency or tax rate
                // when the DTO's nested Ids change.
                MaterialSupplierPriceMapper.MapToDomain(request.MaterialSupplierPriceDto, model);
                model.Material = await _materialRepository.LoadAsync(request.MaterialSupplierPriceDto.Material.Id, cancellationToken);
                model.Supplier = await _supplierRepository.LoadAsync(request.MaterialSupplierPriceDto.Supplier.Id, cancellationToken);
                model.Currency = await _currencyRepository.LoadAsync(request.MaterialSupplierPriceDto.Currency.Id, cancellationToken);
                model.TaxRate = await _taxRateRepository.LoadAsync(request.MaterialSupplierPriceDto.TaxRate.Id, cancellationToken);
                // UpdateAsync rather than SaveAsync, since the entity was fetched rather than
                // newly built.
                await _materialSupplierPriceRepository.UpdateAsync(model, cancellationToken);
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
