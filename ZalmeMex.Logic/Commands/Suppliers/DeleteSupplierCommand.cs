/*
 * Marks a supplier as removed instead of deleting its row, then saves the change and records a
 * delete event inside one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    public class DeleteSupplierCommand : UserRequest<Unit>
    {
        public DeleteSupplierCommand(long supplierId)
        {
            SupplierId = supplierId;
        }

        public long SupplierId { get; set; }
    }

    public class DeleteSupplierCommandHandler : IRequestHandler<DeleteSupplierCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SupplierRepository _supplierRepository;
        private readonly EventRecorderOld _eventRecorder;

        public DeleteSupplierCommandHandler(
            UnitOfWorkFactory factory,
            SupplierRepository supplierRepository,
            EventRecorderOld eventRecorder)
        {
            _factory = factory;
            _supplierRepository = supplierRepository;
            _eventRecorder = eventRecorder;
        }

        public async Task<Unit> Handle(DeleteSupplierCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The loaded supplier's Removed flag is set and written back with UpdateAsync, so
                // the record stays in the database.
                var supplier = await _supplierRepository.FindByIdAsync(request.SupplierId, true, cancellationToken);

                supplier.Removed = true;
                await _supplierRepository.UpdateAsync(supplier, cancellationToken);
                // The event is registered before worker.Complete, within the same unit of work as
                // the update, so it is not reached if loading or updating throws.
                await _eventRecorder.RegisterSupplierDelete(supplier);

                worker.Complete();
            }
            // Unit.Value is MediatR's empty result for a command with no return data.
            return Unit.Value;
        }
    }
}
