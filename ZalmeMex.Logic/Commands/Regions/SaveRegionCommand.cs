/*
 * Creates or updates a region while keeping region references unique. The command carries an id
 * and a DTO. When the DTO's own Id is zero, the handler takes the create path; otherwise it
 * updates the region found by the command's Id. Both paths reject a reference that another region
 * already uses with a formatted error, map the DTO onto the domain object, persist it and complete
 * the unit of work before returning the region's id.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Regions
{
    public class SaveRegionCommand : UserRequest<long>
    {
        public SaveRegionCommand(long id, RegionDto regionDto)
        {
            Id = id;
            RegionDto = regionDto;
        }

        public long Id { get; set; }
        public RegionDto RegionDto { get; set; }
    }

    public class SaveRegionCommandHandler : IRequestHandler<SaveRegionCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RegionRepository _regionRepository;

        public SaveRegionCommandHandler(UnitOfWorkFactory factory, RegionRepository regionRepository)
        {
            _factory = factory;
            _regionRepository = regionRepository;
        }

        public async Task<long> Handle(SaveRegionCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The path is chosen by RegionDto.Id, while the id given to the new model and used
                // for the lookup is the command's Id. For example, a DTO with Id 0 sent with a
                // command Id of 5 takes the create path and builds a region with Id 5.
                if (request.RegionDto.Id == 0)
                {
                    if (await _regionRepository.FindByReferenceAsync(request.RegionDto.Reference) != null)
                    {
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.ItemWithReference0AlreadyExists, request.RegionDto.Reference));
                    }

                    var model = new Region() { Id = request.Id };

                    RegionMapper.MapToDomain(request.RegionDto, model);
                    await _regionRepository.SaveOrUpdateAsync(model, cancellationToken);

                    worker.Complete();
                    return model.Id;
                }
                else
                {
                    var existingRegion = await _regionRepository.FindByIdAsync(request.Id);
                    // The uniqueness lookup runs only when the reference changes, so resaving a
                    // region under its own reference cannot match itself. For example, keeping
                    // "NORTH" skips the lookup. Renaming it to "SOUTH" throws if any region
                    // already has "SOUTH".
                    if (existingRegion.Reference != request.RegionDto.Reference)
                    {
                        if (await _regionRepository.FindByReferenceAsync(request.RegionDto.Reference) != null)
                        {
                            throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.ItemWithReference0AlreadyExists, request.RegionDto.Reference));
                        }
                    }

                    RegionMapper.MapToDomain(request.RegionDto, existingRegion);
                    await _regionRepository.UpdateAsync(existingRegion, cancellationToken);

                    worker.Complete();
                    // The id returned on this path is that of the region loaded by the command's
                    // Id.
                    return existingRegion.Id;
                }
            }
        }
    }
}
