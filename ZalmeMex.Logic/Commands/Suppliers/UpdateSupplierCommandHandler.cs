/*
 * Updates an existing supplier from a DTO that has passed validation. The DTO is mapped onto the
 * loaded entity, then the address, the company details and the supplier are updated, and the
 * supplier sequence is given the DTO's reference. After the unit of work is completed, an event
 * holding the supplier id and the user id is appended to an event scope. The scope is submitted
 * only after the unit of work has been disposed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Validators.Deliveries;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Supplier;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    public class UpdateSupplierCommandHandler : IRequestHandler<UpdateSupplierCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SupplierRepository _supplierRepository;
        private readonly AddressRepository _addressRepository;
        private readonly CompanyDetailsRepository _companyDetailsRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly IEventStore _eventStore;

        public UpdateSupplierCommandHandler(UnitOfWorkFactory factory, SupplierRepository supplierRepository, AddressRepository addressRepository, CompanyDetailsRepository companyDetailsRepository, SequenceHelper sequenceHelper, IEventStore eventStore)
        {
            _factory = factory;
            _supplierRepository = supplierRepository;
            _addressRepository = addressRepository;
            _companyDetailsRepository = companyDetailsRepository;
            _sequenceHelper = sequenceHelper;
            _eventStore = eventStore;
        }

        public async Task<Unit> Handle(UpdateSupplierCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the event scope or the unit of work is opened.
            SupplierDtoValidator.Validate(request.SupplierDto);

            using (var eventScope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    Supplier supplier = await _supplierRepository.FindByIdAsync(request.Id, true, cancellationToken);

                    // Mapping writes onto the loaded supplier, so the Address and CompanyDetail
                    // updated next are the ones reachable from it.
                    SupplierMapper.MapToDomain(request.SupplierDto, supplier);

                    await _addressRepository.UpdateAsync(supplier.Address, cancellationToken);
                    await _companyDetailsRepository.UpdateAsync(supplier.CompanyDetail, cancellationToken);
                    await _supplierRepository.UpdateAsync(supplier, cancellationToken);

                    // The Supplier sequence is handed the DTO's reference only after the three
                    // updates have returned.
                    await _sequenceHelper.UpdateSequenceIfOtherThenAsync(Common.Enums.Document.DocumentType.Supplier, request.SupplierDto.Reference);

                    worker.Complete();

                    // The event is appended after Complete, so an exception in any update or in
                    // Complete skips it.
                    eventScope.AppendEvents(Guid.NewGuid(), new SupplierCreatedEvent(supplier.Id, request.User.Id));
                }

                // Submitted after the inner using has closed, so events go out only once the
                // database work has been completed and the unit of work disposed.
                await eventScope.Submit(cancellationToken);
            }
            return Unit.Value;
        }
    }
}
