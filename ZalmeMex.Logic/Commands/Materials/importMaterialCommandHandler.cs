/*
 * Turns one imported material row into a MaterialDto and creates the material by sending
 * CreateMaterialCommand. Duplicate checks, numbering and initial stock placement therefore all
 * happen in the create handler. The lookups for unit, tax rate, owner and suggested place run
 * inside a unit of work created with true, which is disposed without Complete before the command
 * is sent. The create handler then opens its own unit of work. An empty external reference falls
 * back to the reference, the type is always RawMaterial, and an empty owner or place stays null.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Materials
{
    internal class ImportMaterialCommandHandler : IRequestHandler<ImportMaterialCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly IMediator _mediator;

        public ImportMaterialCommandHandler(UnitOfWorkFactory factory,
            MeasurementUnitRepository measurementUnitRepository,
            TaxRateRepository taxRateRepository,
            SupplierRepository supplierRepository,
            PlaceRepository placeRepository,
            IMediator mediator)
        {
            _factory = factory;
            _measurementUnitRepository = measurementUnitRepository;
            _taxRateRepository = taxRateRepository;
            _supplierRepository = supplierRepository;
            _placeRepository = placeRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(ImportMaterialCommand request, CancellationToken cancellationToken)
        {

            var materialDto = new MaterialDto();
            using (_factory.Create(true))
            {

                materialDto.Reference = request.ImportMaterialDto.Reference;
                materialDto.Name = request.ImportMaterialDto.Name;
                // Example: Reference "M1" with an empty ExternalReference gives "M1" for both, so
                // the create handler also runs its external-reference duplicate check against
                // "M1".
                materialDto.ExternalReference =
                    string.IsNullOrEmpty(request.ImportMaterialDto.ExternalReference)
                        ? request.ImportMaterialDto.Reference
                        : request.ImportMaterialDto.ExternalReference;
                materialDto.ExternalName = request.ImportMaterialDto.ExternalName;

                // Unlike owner and place below, unit and tax rate are always looked up by name,
                // whatever the row holds.
                materialDto.Unit =
                    DtoMappings.Common.MeasurementUnitMapper.MapToDto(
                        await _measurementUnitRepository.FindByNameOrFailAsync(request.ImportMaterialDto.Unit));

                materialDto.NetUnitPrice = request.ImportMaterialDto.NetUnitPrice;
                materialDto.TaxRate =
                    DtoMappings.Common.TaxRateMapper.MapToDto(
                        await _taxRateRepository.FindByNameOrFailAsync(request.ImportMaterialDto.TaxRate));

                materialDto.PercantageProfit = request.ImportMaterialDto.PercantageProfit;
                materialDto.MinQuantity = request.ImportMaterialDto.MinQuantity;
                materialDto.MaxQuantity = request.ImportMaterialDto.MaxQuantity;
                materialDto.InitialQuantity = request.ImportMaterialDto.InitialQuantity;
                // Every imported material is typed RawMaterial; the row has no say in this.
                materialDto.Type = Common.Enums.Material.MaterialType.RawMaterial;

                // The owner uses the plain FindByReferenceAsync, not an OrFail lookup, and is
                // mapped with FetchAll off.
                materialDto.Owner =
                    !string.IsNullOrEmpty(request.ImportMaterialDto.Owner)
                        ? DtoMappings.Deliveries.SupplierMapper.MapToDto(
                            await _supplierRepository.FindByReferenceAsync(request.ImportMaterialDto.Owner, true,
                                cancellationToken), new SupplierFilterDto { FetchAll = false })
                        : null;

                // An empty suggested place leaves it null; otherwise the place is looked up by
                // reference and an unknown one fails, so nothing is created.
                materialDto.SuggestedPlace =
                    !string.IsNullOrEmpty(request.ImportMaterialDto.SuggestedPlace)
                        ? DtoMappings.Topology.PlaceMapper.MapToDto(
                            await _placeRepository.FindByReferenceOrFailAsync(request.ImportMaterialDto.SuggestedPlace,
                                cancellationToken), new PlaceFilterDto { FetchAll = false })
                        : null;

                // An empty trade info DTO is set so the create handler maps it onto the new
                // material's trade info.
                materialDto.MaterialTradeInfo = new MaterialTradeInfoDto();
            }

            // A non-zero InitialQuantity needs the suggested place set above.
            await _mediator.Send(new CreateMaterialCommand(materialDto) , cancellationToken);

            return Unit.Value;
        }



    }
}
