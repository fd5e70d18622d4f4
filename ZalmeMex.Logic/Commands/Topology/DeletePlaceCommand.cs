/*
 * Soft-deletes a place by id. Inside one unit of work, the handler looks the place up and throws a
 * localized WmsException if it is not found. Otherwise it sets the place's Removed flag, saves it
 * through the repository and completes the unit of work.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class DeletePlaceCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public DeletePlaceCommand(long id)
        {
            Id = id;
        }
    }

    public class DeletePlaceCommandHandler : IRequestHandler<DeletePlaceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;

        public DeletePlaceCommandHandler(
            UnitOfWorkFactory factory,
            PlaceRepository placeRepository)
        {
            _factory = factory;
            _placeRepository = placeRepository;
        }

        public async Task<Unit> Handle(DeletePlaceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var place = await _placeRepository.FindByIdAsync(request.Id, cancellationToken);


                // The exception is thrown before Complete, so the unit of work is never completed.
                // request.Id fills the placeholder of the resource string; id 42, for example,
                // produces that message with 42 in it.
                if (place == null)
                {
                    throw new WmsException(
                        string.Format(
                            ErrorMessages.The_place_with_id_0_does_not_exist_or_has_been_previously_removed,
                            request.Id));
                }

                // The row is kept and only flagged, unlike the external-warehouse delete, which
                // removes the entity through the session.
                place.Removed = true;

                await _placeRepository.UpdateAsync(place, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
