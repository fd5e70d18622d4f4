/*
 * Deletes one material supplier price by Id within a unit of work and returns MediatR's Unit. The
 * handler fetches the entity, hands that instance to DeleteAsync, then completes the unit of work.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialSupplierPrices
{
    public class DeleteMaterialSupplierPriceCommand : UserRequest<Unit>
    {
        public DeleteMaterialSupplierPriceCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteSupplierPriceCommandHandler : IRequestHandler<DeleteMaterialSupplierPriceCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSupplierPriceRepository _materialSupplierPriceRepository;

        public DeleteSupplierPriceCommandHandler(UnitOfWorkFactory factory, MaterialSupplierPriceRepository materialSupplierPriceRepository)
        {
            _factory = factory;
            _materialSupplierPriceRepository = materialSupplierPriceRepository;
        }

        public async System.Threading.Tasks.Task<Unit> Handle(DeleteMaterialSupplierPriceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Fetched first because DeleteAsync works on the entity instance rather than on
                // the Id.
                var model = await _materialSupplierPriceRepository.GetAsync(request.Id, cancellationToken);
                await _materialSupplierPriceRepository.DeleteAsync(model, cancellationToken);
                // Reached only when the fetch and delete both returned without throwing.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
