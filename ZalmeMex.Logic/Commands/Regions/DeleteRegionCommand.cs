/*
 * Marks a region as removed instead of deleting its record. The handler loads the region by the
 * command's id, sets its Removed flag, writes the change back and completes the unit of work. The
 * command returns no value.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Regions
{
    public class DeleteRegionCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteRegionCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteRegionCommandHandler : IRequestHandler<DeleteRegionCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RegionRepository _regionRepository;

        public DeleteRegionCommandHandler(UnitOfWorkFactory factory, RegionRepository regionRepository)
        {
            _factory = factory;
            _regionRepository = regionRepository;
        }

        public async Task<Unit> Handle(DeleteRegionCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                Region region = await _regionRepository.GetAsync(request.Id, cancellationToken);
                // This is a soft delete: the region stays stored with its flag set. Running the
                // command on a region that is already removed just writes true again.
                region.Removed = true;
                await _regionRepository.UpdateAsync(region, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
