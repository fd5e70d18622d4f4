/*
 * Creates or updates a machine from a MachineDto inside one unit of work and returns the machine's
 * id. MachineDto.Id picks the path: zero means create, any other value means update of the machine
 * found by the command's own Id. On both paths, a DTO with IsDefault set first clears IsDefault on
 * each machine FindDefaultAsync returns, so the saved one does not sit beside an older default.
 * Creation rejects a reference FindByReferenceAsync already finds, and update rejects an unknown
 * id; both throw WmsException before Complete is reached.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Machines
{
    public class SaveMachineCommand : UserRequest<long>
    {
        /// <summary>
        /// Used only on the update path; when MachineDto.Id is 0 this value is ignored.
        /// </summary>
        public long Id { get; set; }
        public MachineDto MachineDto { get; set; }

        public SaveMachineCommand(long id, MachineDto machineDto)
        {
            Id = id;
            MachineDto = machineDto;
        }
    }

    public class SaveMachineCommandHandler : IRequestHandler<SaveMachineCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MachineRepository _machineRepository;
        private readonly PlaceRepository _placeRepository;

        public SaveMachineCommandHandler(UnitOfWorkFactory factory,
            MachineRepository machineRepository,
            PlaceRepository placeRepository)
        {
            _factory = factory;
            _machineRepository = machineRepository;
            _placeRepository = placeRepository;
        }

        public async Task<long> Handle(SaveMachineCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // A DTO id of 0 marks a machine that has not been stored yet.
                if (request.MachineDto.Id == 0)
                {
                    // Voorkom dat er 2 defaults zijn als deze op true gezet wordt.
                    if (request.MachineDto.IsDefault)
                    {
                        var currentDefaultMachines = await _machineRepository.FindDefaultAsync();

                        foreach (var currentDefaultMachine in currentDefaultMachines)
                        {
                            currentDefaultMachine.IsDefault = false;

                            await _machineRepository.UpdateAsync(currentDefaultMachine);
                        }
                    }

                    // The duplicate check runs after the old defaults were updated; throwing here
                    // skips worker.Complete, so those updates are not completed either.
                    var checkMachine = await _machineRepository.FindByReferenceAsync(request.MachineDto.Reference, true);

                    if (checkMachine != null)
                    {
                        throw new WmsException(ErrorMessages.ItemWithReference0AlreadyExists,request.MachineDto.Reference);
                    }

                    var machine = new Machine();

                    MachineMapper.MapToDomain(request.MachineDto, machine);
                    // A null Place on the DTO leaves the machine without a place; otherwise the
                    // place entity is loaded by the DTO place's id and attached, not built from
                    // the DTO.
                    machine.Place = request.MachineDto.Place != null ? await _placeRepository.GetAsync(request.MachineDto.Place.Id) : null;

                    await _machineRepository.SaveAsync(machine);
                    worker.Complete();

                    // The id is read after SaveAsync, so the value set during the save is what the
                    // caller gets.
                    return machine.Id;
                }

                // Voorkom dat er 2 defaults zijn als deze op true gezet wordt.
                if (request.MachineDto.IsDefault)
                {
                    var currentDefaultMachines = await _machineRepository.FindDefaultAsync();

                    foreach (var currentDefaultMachine in currentDefaultMachines)
                    {
                        currentDefaultMachine.IsDefault = false;

                        await _machineRepository.UpdateAsync(currentDefaultMachine);
                    }
                }

                // The lookup uses request.Id, not MachineDto.Id, so the two can differ and the
                // command's Id decides which machine is overwritten.
                var machineUpdate = await _machineRepository.GetAsync(request.Id);

                if (machineUpdate == null)
                {
                    throw new WmsException(ErrorMessages.MachineWithId0DoesNotExist, request.Id);
                }

                // The mapper writes the DTO values over the loaded machine, and Place is set again
                // right after from the place repository.
                MachineMapper.MapToDomain(request.MachineDto, machineUpdate);
                machineUpdate.Place = request.MachineDto.Place != null ? await _placeRepository.GetAsync(request.MachineDto.Place.Id) : null;

                await _machineRepository.UpdateAsync(machineUpdate);
                worker.Complete();

                return machineUpdate.Id;
            }
        }
    }
}
