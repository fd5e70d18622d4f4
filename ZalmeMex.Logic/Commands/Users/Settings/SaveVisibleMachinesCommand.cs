/*
 * Defines the command and handler that save which machines a user can see. The handler updates the
 * user's AllMachinesVisible and InheritVisibleMachinesFromRole flags. It then brings the user's
 * UserVisibleMachine rows in line with the requested machine ids: rows for ids that were not
 * requested are deleted, and each requested id without a row gets one. The list is stored as sent,
 * whatever values the flags hold.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Commands.Users.Settings {
    /// <summary>
    /// Machines holds machine ids, not entities; the handler resolves each id itself.
    /// </summary>
    public class SaveVisibleMachinesCommand : UserRequest<Unit> {
        public long Id { get; set; }
        public ICollection<long> Machines { get; set; }
        public bool AllMachinesVisible { get; set; }
        public bool InheritVisibleMachinesFromRole { get; set; }

        public SaveVisibleMachinesCommand(long id, ICollection<long> machines, bool allMachinesVisible, bool inheritVisibleMachinesFromRole) {
            Id = id;
            Machines = machines;
            AllMachinesVisible = allMachinesVisible;
            InheritVisibleMachinesFromRole = inheritVisibleMachinesFromRole;
        }
    }
    
    public class SaveVisibleMachinesCommandHandler : IRequestHandler<SaveVisibleMachinesCommand,Unit> {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly UserVisibleMachineRepository _userVisibleMachineRepository;
        private readonly MachineRepository _machineRepository;
        
        public SaveVisibleMachinesCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository, UserVisibleMachineRepository userVisibleMachineRepository, MachineRepository machineRepository) {
            _factory = factory;
            _userRepository = userRepository;
            _userVisibleMachineRepository = userVisibleMachineRepository;
            _machineRepository = machineRepository;
        }
        
        public async Task<Unit> Handle(SaveVisibleMachinesCommand request, CancellationToken cancellationToken) {
            using (var worker = _factory.Create()) {
                var user = await _userRepository.LoadAsync(request.Id, cancellationToken);

                // The flags are written before the list is synced, and both steps share the one
                // unit of work.
                user.AllMachinesVisible = request.AllMachinesVisible;
                user.InheritVisibleMachinesFromRole = request.InheritVisibleMachinesFromRole;

                await _userRepository.UpdateAsync(user, cancellationToken);

                var userVisibleMachines = await _userVisibleMachineRepository.FindByUserAsync(request.Id);
                foreach (var userVisibleMachine in userVisibleMachines) {
                    // All is true when no requested id matches this row's machine, so an empty
                    // Machines list deletes every row.
                    if (request.Machines.All(x => x != userVisibleMachine.Machine.Id)) {
                        await _userVisibleMachineRepository.DeleteAsync(userVisibleMachine, cancellationToken);
                    }
                }
                
                // Example: stored machines 4 and 5 with a request of 5 and 6 first delete 4, then
                // find the row for 5 and skip it, and create a row for 6.
                foreach (var machineId in request.Machines) {
                    var userVisibleMachine = await _userVisibleMachineRepository.FindByUserMachineAsync(request.Id, machineId);
                    
                    // Only a missing user-machine pair gets a new row, so a row that survives the
                    // delete loop is left as it is rather than recreated.
                    if (userVisibleMachine == null) {
                        userVisibleMachine = new DataModel.Users.UserVisibleMachine {
                            Machine = await _machineRepository.LoadAsync(machineId, cancellationToken),
                            UserItem = user
                        };

                        await _userVisibleMachineRepository.SaveAsync(userVisibleMachine, cancellationToken);
                    }
                }
                
                worker.Complete();
            }
            
            return Unit.Value;
        }
    }
}
