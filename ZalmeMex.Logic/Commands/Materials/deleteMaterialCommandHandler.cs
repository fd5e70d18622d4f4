/*
 * Soft-deletes a material by setting its Removed flag and then deletes every logistic unit
 * returned for that material, removed ones included. It records a delete event and completes the
 * single unit of work at the end.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class DeleteMaterialCommandHandler : IRequestHandler<DeleteMaterialCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly EventRecorderOld _eventRecorderOld;

        public DeleteMaterialCommandHandler(UnitOfWorkFactory factory,
            MaterialRepository materialRepository, LogisticUnitRepository logisticUnitRepository, EventRecorderOld eventRecorderOld)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _eventRecorderOld = eventRecorderOld;
        }

        public async Task<Unit> Handle(DeleteMaterialCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var material = await _materialRepository.FindByIdAsync(request.Id);

                // The material is kept and only flagged Removed, which is how the create handler
                // can still find it by reference and report it as deleted.
                material.Removed = true;
                await _materialRepository.UpdateAsync(material, cancellationToken);

                // The filter names this one material id, asks for removed units too, and uses
                // int.MaxValue as the page size so one call returns every match rather than a
                // first page.
                var filter = new LogisticUnitFilterDto
                {
                    IncludeAllMaterials = false,
                    Materials = new List<long> { material.Id },
                    IncludeRemoved = true,
                    PageSize = int.MaxValue
                };

                var logisticUnits = await _logisticUnitRepository.FindAllAsync(filter);

                // Units are deleted one at a time through the repository, inside the same unit of
                // work as the flag change.
                foreach (var logisticUnit in logisticUnits)
                {
                    await _logisticUnitRepository.DeleteAsync(logisticUnit, cancellationToken);
                }
                
                // The event is recorded only after the flag change and all unit deletions have
                // been issued.
                await _eventRecorderOld.RegisterMaterialDelete(material);

                worker.Complete();
            }
          
            return Unit.Value;
        }
    }
}
