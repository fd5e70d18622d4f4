/*
 * Soft-deletes a machine by id. The handler loads the machine inside a unit of work, sets its
 * Removed flag and writes it back, so no delete statement is issued and the record stays.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;

namespace ZalmeMex.Logic.Commands.Machines
{
    public class DeleteMachineCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public DeleteMachineCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteMachineCommandHandler : IRequestHandler<DeleteMachineCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MachineRepository _machineRepository;

        public DeleteMachineCommandHandler(UnitOfWorkFactory factory, MachineRepository machineRepository)
        {
            _factory = factory;
            _machineRepository = machineRepository;
        }

        public async Task<Unit> Handle(DeleteMachineCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var machine = await _machineRepository.GetAsync(request.Id);
                // Only the flag changes; every other field of the machine is left as loaded.
                machine.Removed = true;
                await _machineRepository.UpdateAsync(machine);

                // Complete runs only after the update succeeds; if GetAsync or UpdateAsync throws,
                // the using block disposes the worker without it.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
