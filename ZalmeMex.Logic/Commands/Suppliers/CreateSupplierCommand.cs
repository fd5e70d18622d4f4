/*
 * Creates a supplier from a validated DTO and reports the creation as an event. The handler
 * rejects a reference that already exists and builds the supplier with a fresh address and company
 * detail. It takes the final reference and last number from the supplier document sequence, then
 * saves the address, the company detail and the supplier in one unit of work. The creation event
 * is queued in an event-store scope only after the unit of work is completed, and the scope is
 * submitted once that unit of work is disposed, so a failure in any earlier step means the event
 * is never submitted.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Events.Supplier;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Validators.Deliveries;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    /// <summary>
    /// Request carrying the supplier data; its result is the new supplier's Id.
    /// </summary>
    public class CreateSupplierCommand : UserRequest<long>
    {
        public CreateSupplierCommand(SupplierDto supplierDto)
        {
            SupplierDto = supplierDto;
        }

        public SupplierDto SupplierDto { get; set; }
    }

    public class CreateSupplierCommandHandler : IRequestHandler<CreateSupplierCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SupplierRepository _supplierRepository;
        private readonly AddressRepository _addressRepository;
        private readonly CompanyDetailsRepository _companyDetailsRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly IEventStore _eventStore;

        public CreateSupplierCommandHandler(
            UnitOfWorkFactory factory,
            SupplierRepository supplierRepository,
            AddressRepository addressRepository,
            CompanyDetailsRepository companyDetailsRepository,
            SequenceHelper sequenceHelper,
            IEventStore eventStore)
        {
            _factory = factory;
            _supplierRepository = supplierRepository;
            _addressRepository = addressRepository;
            _companyDetailsRepository = companyDetailsRepository;
            _sequenceHelper = sequenceHelper;
            _eventStore = eventStore;
        }

        public async Task<long> Handle(CreateSupplierCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before any scope or unit of work is opened, so invalid input reaches
            // neither the database nor the event store.
            SupplierDtoValidator.Validate(request.SupplierDto);
            Supplier supplier;
            using (var scope = _eventStore.CreateScope())
            {

                using (var worker = _factory.Create())
                {
                    // Uniqueness is checked against the reference as given in the DTO, before the
                    // sequence replaces it.
                    supplier = await _supplierRepository.FindByReferenceAsync(request.SupplierDto.Reference, false, cancellationToken);
                    if (supplier != null)
                    {
                        throw new WmsException(ErrorMessages.ItemWithReference0AlreadyExists, supplier.Reference);
                    }

                    // Address and CompanyDetail start empty so the mapper has targets to fill;
                    // each is saved separately below.
                    supplier = new Supplier() { Address = new Address(), CompanyDetail = new CompanyDetail() };
                    SupplierMapper.MapToDomain(request.SupplierDto, supplier);

                    // The sequence uses the supplier numbering; the returned
                    // reference and last number overwrite those mapped from the input.
                    var (reference, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(new DocumentNumberDto() {  DocumentType = Common.Enums.Document.DocumentType.Supplier}, supplier.Reference);
                    supplier.Reference = reference;
                    supplier.LastNumber = lastNumber;
                    // The address and company detail are saved before the supplier that refers to
                    // them.
                    await _addressRepository.SaveAsync(supplier.Address, cancellationToken);
                    await _companyDetailsRepository.SaveAsync(supplier.CompanyDetail, cancellationToken);

                    await _supplierRepository.SaveAsync(supplier, cancellationToken);

                    worker.Complete();

                    // supplier.Id is read here, after SaveAsync, so the event carries the stored
                    // supplier's Id.
                    scope.AppendEvents(System.Guid.NewGuid(), new SupplierCreatedEvent(supplier.Id, request.User.Id));
                }
                await scope.Submit(cancellationToken);
            }

            return supplier.Id;
        }
    }
}
