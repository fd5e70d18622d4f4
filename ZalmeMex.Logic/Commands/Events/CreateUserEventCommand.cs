/*
 * Creates a user event from a DTO and returns its new identifier. The handler opens a unit of work
 * and rejects the request if any stored event already uses the same name or the same shortcut.
 * Otherwise it maps the DTO to an entity, saves it through the repository and completes the unit
 * of work. Soft-deleted events count in this check, so their names and shortcuts stay taken.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Commands.Events
{
    public class CreateUserEventCommand :UserRequest<long>
    {
        public UserEventDto UserEvent { get; }
        
        public CreateUserEventCommand(UserEventDto userEvent)
        {
            UserEvent = userEvent;
        }
    }

    internal class CreateUserEventCommandHandler : IRequestHandler<CreateUserEventCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventRepository _userEventRepository;

        public CreateUserEventCommandHandler(
            UnitOfWorkFactory factory,
            UserEventRepository userEventRepository)
        {
            _factory = factory;
            _userEventRepository = userEventRepository;
        }

        public async Task<long> Handle(CreateUserEventCommand request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create())
            {
                // A match on either field is enough. If several rows match, only the first one
                // returned decides which of the two messages is thrown.
                var shortcutAndNameExists = unitOfWork.Session.Query<UserEvent>().FirstOrDefault(s => s.Name == request.UserEvent.Name || s.Shortcut == request.UserEvent.Shortcut);

                if (shortcutAndNameExists != null)
                {
                    // Removed marks a soft-deleted event, so the caller learns that the name or
                    // shortcut belonged to a deleted event rather than a live one.
                    if (shortcutAndNameExists.Removed)
                    {
                        throw new WmsException(string.Format(ErrorMessages.AnEventWithTheName0OrAbbreviation1ExistedBeforeAndWasDeleted, request.UserEvent.Name, request.UserEvent.Shortcut));
                    }
                    throw new WmsException(string.Format(ErrorMessages.AnEventWithTheName0OrAbbreviation1AlreadyExistEventNameAndAbbreviationMustBeUnique, request.UserEvent.Name, request.UserEvent.Shortcut));
                }

                var item = UserEventMapper.MapToEntity(request.UserEvent);

                await _userEventRepository.SaveAsync(item, cancellationToken);
                // This line is reached only when the save did not throw. Any exception before it
                // leaves the unit of work disposed without being completed.
                unitOfWork.Complete();

                // Read after the awaited save, so it reflects the identifier the save assigned to
                // the entity.
                return item.Id;
            }
        }
    }
}
