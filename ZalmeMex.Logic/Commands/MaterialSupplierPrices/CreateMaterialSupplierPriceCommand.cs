/*
 * Creates a supplier price for a material and returns its Id. The handler copies the DTO's fields
 * onto a new entity, then sets its material, supplier, currency and tax rate from entities loaded
 * by the Ids in the DTO. It saves the entity and completes the unit of work before reading the Id.
 */
using MediatR;
using ZalmeMex.DataModel.Materials;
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
    /// Carries the price DTO; MediatR routes it to CreateSupplierPriceCommandHandler through its
    /// IRequestHandler pairing, and the result is the saved entity's Id.
    /// </summary>
    public class CreateMaterialSupplierPriceCommand : UserRequest<long>
    {
        public MaterialSupplierPriceDto MaterialSupplierPriceDto { get; set; }

        public CreateMaterialSupplierPriceCommand(MaterialSupplierPriceDto materialSupplierPriceDto)
        {
            MaterialSupplierPriceDto= materialSupplierPriceDto;
        }
    }

    public class CreateSupplierPriceCommandHandler : IRequestHandler<CreateMaterialSupplierPriceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSupplierPriceRepository _materialSupplierPriceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly TaxRateRepository _taxRateRepository;

        public CreateSupplierPriceCommandHandler(UnitOfWorkFactory factory, MaterialSupplierPriceRepository materialSupplierPriceRepository, MaterialRepository materialRepository, SupplierRepository supplierRepository, CurrencyRepository currencyRepository, TaxRateRepository taxRateRepository)
        {
            _factory = factory;
            _materialSupplierPriceRepository = materialSupplierPriceRepository;
            _materialRepository = materialRepository;
            _supplierRepository = supplierRepository;
            _currencyRepository = currencyRepository;
            _taxRateRepository = taxRateRepository;
        }

        public async System.Threading.Tasks.Task<long> Handle(CreateMaterialSupplierPriceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model =new MaterialSupplierPrice();
                // Mapping comes first here, so the four loads below overwrite anything the mapper
                // put in Material, Supplier, Currency or TaxRate; moving the mapper after them
                // would change which value wins.
                MaterialSupplierPriceMapper.MapToDomain(request.MaterialSupplierPriceDto, model);
                // Each of the four nested DTOs must be non-null because its Id is read directly.
                model.Material = await _materialRepository.LoadAsync(request.MaterialSupplierPriceDto.Material.Id, cancellationToken);
                model.Supplier = await _supplierRepository.LoadAsync(request.MaterialSupplierPriceDto.Supplier.Id, cancellationToken);
                model.Currency = await _currencyRepository.LoadAsync(request.MaterialSupplierPriceDto.Currency.Id, cancellationToken);
                model.TaxRate = await _taxRateRepository.LoadAsync(request.MaterialSupplierPriceDto.TaxRate.Id, cancellationToken);
                // SaveAsync is used since the entity is newly built; the price update handler
                // calls UpdateAsync on a fetched one instead.
                await _materialSupplierPriceRepository.SaveAsync(model, cancellationToken);
                worker.Complete();
                // Id is read after the save and Complete, so it reflects what the save left on the
                // entity.
                return model.Id;
            }
        }
    }
}
