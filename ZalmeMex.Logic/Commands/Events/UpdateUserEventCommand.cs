/*
 * Updates a user event or a user event parameter identified by id, overwriting it with values
 * mapped from a DTO. Both handlers repeat the create-time uniqueness check on name and shortcut
 * but leave out the row being updated. They then map the DTO to a new entity, stamp it with the
 * requested id and pass it to the repository's update, all in one unit of work.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common;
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
    public class UpdateUserEventCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public UserEventDto UserEvent { get; }

        public UpdateUserEventCommand(long id, UserEventDto userEvent)
        {
            Id = id;
            UserEvent = userEvent;
        }
    }

    internal class UpdateUserEventCommandHandler : IRequestHandler<UpdateUserEventCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventRepository _userEventRepository;

        public UpdateUserEventCommandHandler(
            UnitOfWorkFactory factory,
            UserEventRepository userEventRepository)
        {
            _factory = factory;
            _userEventRepository = userEventRepository;
        }

        public async Task<Unit> Handle(UpdateUserEventCommand request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create())
            {
                // Excluding the own id lets an event keep its own name and shortcut. For example,
                // renaming event 5 while keeping its shortcut passes, but taking a name used by
                // event 7 throws, even if event 7 is removed.
                var shortcutAndNameExists = unitOfWork.Session.Query<UserEvent>().FirstOrDefault(s => (s.Name == request.UserEvent.Name || s.Shortcut == request.UserEvent.Shortcut) && s.Id != request.Id);

                if (shortcutAndNameExists != null)
                {
                    if (shortcutAndNameExists.Removed)
                    {
                        throw new WmsException(string.Format(ErrorMessages.AnEventWithTheName0OrAbbreviation1ExistedBeforeAndWasDeleted, request.UserEvent.Name, request.UserEvent.Shortcut));
                    }
                    throw new WmsException(string.Format(ErrorMessages.AnEventWithTheName0OrAbbreviation1AlreadyExistEventNameAndAbbreviationMustBeUnique, request.UserEvent.Name, request.UserEvent.Shortcut));
                }

                // The entity is built from the DTO rather than loaded from the session. Setting Id
                // afterwards is what makes the update target the existing row.
                var item = UserEventMapper.MapToEntity(request.UserEvent);
                item.Id = request.Id;

                await _userEventRepository.UpdateAsync(item, cancellationToken);
                unitOfWork.Complete();

                return Unit.Value;
            }
        }
    }

    public class UpdateUserEventParameterCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Unlike the create command, Id here is the parameter's own identifier. The owning event
        /// comes from the DTO's UserEvent.
        /// </summary>
        public long Id { get; }

        public UserEventParameterDto UserEventParameter { get; }

        public UpdateUserEventParameterCommand(long id, UserEventParameterDto userEventParameter)
        {
            Id = id;
            UserEventParameter = userEventParameter;

        }
    }

    internal class UpdateUserEventParameterCommandHandler : IRequestHandler<UpdateUserEventParameterCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventParameterRepository _userEventParameterRepository;

        public UpdateUserEventParameterCommandHandler(
            UnitOfWorkFactory factory,
            UserEventParameterRepository userEventParameterRepository)
        {
            _factory = factory;
            _userEventParameterRepository = userEventParameterRepository;
        }

        public async Task<Unit> Handle(UpdateUserEventParameterCommand request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create())
            {
                // This is the same check as on creation, minus this parameter's own row. It is
                // still global across all events and still includes removed parameters.
                var shortcutAndNameExists = unitOfWork.Session.Query<UserEventParameter>().FirstOrDefault(s => (s.Name == request.UserEventParameter.Name || s.Shortcut == request.UserEventParameter.Shortcut) && s.Id != request.Id);

                if (shortcutAndNameExists != null)
                {
                    if (shortcutAndNameExists.Removed)
                    {
                        throw new WmsException(string.Format(ErrorMessages.AParameterWithTheName0OrAbbreviation1ExistedBefore, request.UserEventParameter.Name, request.UserEventParameter.Shortcut));
                    }
                    throw new WmsException(string.Format(ErrorMessages.AParameterWithTheName0OrAbbreviation1AlreadyExistEventNameAndAbbreviationMustBeUnique, request.UserEventParameter.Name, request.UserEventParameter.Shortcut));
                }

                // The DTO's UserEvent must be set. Its id is loaded only by reference, so an event
                // that does not exist is not reported here.
                var userEvent = await unitOfWork.Session.LoadAsync<UserEvent>(request.UserEventParameter.UserEvent.Id, cancellationToken);

                var item = UserEventParameterMapper.MapToEntityWithEvent(request.UserEventParameter);
                item.Id = request.Id;
                item.UserEvent = userEvent;
                // Type is reset to "System.String" on every update, replacing any other value held
                // in the stored row.
                item.Type = typeof(string).ToString();

                await _userEventParameterRepository.UpdateAsync(item, cancellationToken);
                unitOfWork.Complete();

                return Unit.Value;
            }
        }
    }

}
