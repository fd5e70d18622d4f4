/*
 * Replaces the machine links of one material inside a single unit of work. Every existing link is
 * deleted, the on-machines flag and total time are copied from the DTO, and, only when the flag is
 * true, one link is saved per DTO machine. A false flag leaves the material with no links,
 * whatever the DTO's machine list holds.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class SaveMaterialMachinesCommandHandler : IRequestHandler<SaveMaterialMachinesCommand, Unit>
    {
        #region Depenendencies

        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialMachineRepository _materialMachineRepository;
        private readonly MachineRepository _machineRepository;

        public SaveMaterialMachinesCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, MaterialMachineRepository materialMachineRepository,
            MachineRepository machineRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _materialMachineRepository = materialMachineRepository;
            _machineRepository = machineRepository;
        }

        #endregion

        public async Task<Unit> Handle(SaveMaterialMachinesCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var material = await _materialRepository.GetAsync(request.MaterialId, cancellationToken);

                // Existing links are deleted first, so the saved set matches the DTO exactly
                // instead of adding to it.
                var materialMachines = await _materialMachineRepository.FindByMaterialAsync(request.MaterialId);
                
                foreach (var materialMachine in materialMachines)
                {
                    await _materialMachineRepository.DeleteAsync(materialMachine, cancellationToken);
                }

                material.IsOnMachines = request.MaterialDto.IsOnMachines;
                material.MachinesTotalTime = request.MaterialDto.MachinesTotalTime;

                await _materialRepository.UpdateAsync(material, cancellationToken);

                // Machines must not be null here, since it is enumerated directly.
                if (material.IsOnMachines)
                {
                    foreach (var machineDto in request.MaterialDto.Machines)
                    {
                        // An entry without a Machine throws WmsException after the deletions and
                        // the material update were already issued; Complete is then not called.
                        if (machineDto.Machine == null)
                        {
                            throw new WmsException(ErrorMessages.Machine_cannot_be_empty);
                        }

                        var materialMachine = new MaterialMachine
                        {
                            Material = material,
                            Machine = await _machineRepository.LoadAsync(machineDto.Machine.Id, cancellationToken),
                            Quantity = machineDto.Quantity,
                            UserComment = machineDto.UserComment,
                            OrderItem = machineDto.OrderItem,
                        };

                        await _materialMachineRepository.SaveAsync(materialMachine, cancellationToken);
                    }
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
