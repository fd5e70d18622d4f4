/*
 * Creates one logistic unit from a DTO within a single unit of work and returns its id. The DTO is
 * mapped onto a new entity, and a sequence number replaces a missing or placeholder reference.
 * Material and place are then resolved, and a lot is built, saved and attached. The material's lot
 * requirements are checked and the optional references are loaded. The unit is saved before its
 * weight is set and its creation is recorded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class CreateLogisticUnitCommandHandler : IRequestHandler<CreateLogisticUnitCommand, long>
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly EventRecorderOld _eventRecorder;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly SupplierRepository _supplierRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public CreateLogisticUnitCommandHandler(LogisticUnitRepository logisticUnitRepository,
            UnitOfWorkFactory factory, EventRecorderOld eventRecorder,
            MaterialRepository materialRepository, PlaceRepository placeRepository, SequenceHelper sequenceHelper,
            SupplierRepository supplierRepository, LogisticUnitHelper logisticUnitHelper)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
            _eventRecorder = eventRecorder;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
            _sequenceHelper = sequenceHelper;
            _supplierRepository = supplierRepository;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<long> Handle(CreateLogisticUnitCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                var logisticUnit = new LogisticUnit
                    {CreateDate = DateTime.Now};

                // The DTO is mapped first, because the reference it supplies decides whether a
                // sequence number is needed below.
                LogisticUnitMapper.MapToDomain(request.LogisticUnitDto, logisticUnit);


                // An empty reference or one containing "?" is replaced by the next number of the
                // LogisticUnit sequence.
                if (string.IsNullOrEmpty(logisticUnit.Reference) || logisticUnit.Reference.Contains("?"))
                {
                    // The first value of the pair becomes Reference and the second becomes
                    // LastNumber. A reference such as A? is replaced whole, not patched.
                    var (lastNumber, generatedNumber) = await _sequenceHelper.GetAndUpdateLastNumber(new DocumentNumberDto { DocumentType = DocumentType.LogisticUnit });
                    logisticUnit.Reference = lastNumber;
                    logisticUnit.LastNumber = generatedNumber;
                }

                logisticUnit.Material = await _materialRepository.GetAsync(request.LogisticUnitDto.Material.Id, cancellationToken);
                logisticUnit.Place = await _placeRepository.FindByReferenceOrFailAsync(request.LogisticUnitDto.PlaceReference, cancellationToken);

                // A missing lot is replaced by a new LotDto stamped with the current local time.
                // This writes into the request's own DTO, so the caller's object changes too.
                if (request.LogisticUnitDto.Lot == null)
                {
                    request.LogisticUnitDto.Lot = new ServiceInterfaces.LogisticUnitService.LotDto
                    {
                        Time = DateTime.Now
                    };
                }
                Lot lot = new Lot();
                LotMapper.MapToDomain(request.LogisticUnitDto.Lot, lot);

                lot.Supplier = request.LogisticUnitDto.Lot.Supplier != null
                    ? await _supplierRepository.LoadAsync(request.LogisticUnitDto.Lot.Supplier.Id, cancellationToken)
                    : null;

                // The lot is saved through the session before it is attached to the unit and
                // before the lot checks below run.
                await worker.Session.SaveAsync(lot, cancellationToken);

                logisticUnit.Lot = lot;


                // A material with RequireLotNumber rejects a null or empty lot number, and one
                // with RequireLotExpiration rejects a missing ExpirationTime. Either throw comes
                // before worker.Complete, so the unit of work is disposed without being completed.
                if (logisticUnit.Material.RequireLotNumber && string.IsNullOrEmpty(logisticUnit.Lot.Number))
                {
                    throw new WmsException(string.Format(ErrorMessages.LotNumberIsRequiredForMaterial0,
                        logisticUnit.Material.Reference));
                }

                if (logisticUnit.Material.RequireLotExpiration && logisticUnit.Lot.ExpirationTime == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.LotExpirationTimeIsRequiredForMaterial0,
                        logisticUnit.Material.Reference));
                }

                // Owner, Package, Feature and MixUnit are each loaded by id through the session
                // when the DTO gives one, and are set to null otherwise.
                logisticUnit.Owner = request.LogisticUnitDto.Owner != null
                    ? await worker.Session.LoadAsync<DataModel.Deliveries.Supplier>(request.LogisticUnitDto.Owner.Id,
                        cancellationToken)
                    : null;

                logisticUnit.Package = request.LogisticUnitDto.Package != null
                    ? await worker.Session.LoadAsync<Material>(request.LogisticUnitDto.Package.Id,
                        cancellationToken)
                    : null;

                
                logisticUnit.Feature = request.LogisticUnitDto.Feature != null
                    ? await worker.Session.LoadAsync<LogisticUnitFeature>(request.LogisticUnitDto.Feature.Id,
                        cancellationToken)
                    : null;

                logisticUnit.MixUnit = request.LogisticUnitDto.MixUnit != null
                    ? await worker.Session.LoadAsync<MixUnit>(request.LogisticUnitDto.MixUnit.Id,
                        cancellationToken)
                    : null;


                // The unit is saved before SetLogisticUnitWeight runs and before the creation
                // event is recorded, so both receive the saved entity.
                await _logisticUnitRepository.SaveAsync(logisticUnit, cancellationToken);
                await _logisticUnitHelper.SetLogisticUnitWeight(logisticUnit);

                await _eventRecorder.RegisterLogisticUnitCreate(logisticUnit);


                // Complete is reached only if no step above threw.
                worker.Complete();

                return logisticUnit.Id;
            }
        }
    }
}
