/*
 * Soft-deletes user events and user event parameters by identifier. Each handler loads the entity
 * in a unit of work and throws a WmsException when the identifier is unknown. It then sets the
 * Removed flag and writes the entity back through its repository, so the row stays in the
 * database. The create and update handlers check names and shortcuts against removed rows too, so
 * a deleted item's name and shortcut cannot be reused.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Events
{
    public class DeleteUserEventCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public DeleteUserEventCommand(long id)
        {
            Id = id;
        }
    }

    internal class DeleteUserEventCommandHandler : IRequestHandler<DeleteUserEventCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventRepository _userEventRepository;

        public DeleteUserEventCommandHandler(
            UnitOfWorkFactory factory,
            UserEventRepository userEventRepository)
        {
            _factory = factory;
            _userEventRepository = userEventRepository;
        }

        public async Task<Unit> Handle(DeleteUserEventCommand request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create())
            {
                // The query does not filter on Removed. Deleting an already removed event finds it
                // again and rewrites the flag instead of failing.
                var item = unitOfWork.Session
                    .Query<UserEvent>()
                    .FirstOrDefault(x => x.Id == request.Id);

                if (item == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.EventWithId0DontExist, request.Id));
                }

                // Only the flag changes. Parameters and occurrences linked to this event are not
                // touched by this handler.
                item.Removed = true;

                await _userEventRepository.UpdateAsync(item, cancellationToken);
                unitOfWork.Complete();

                return Unit.Value;
            }
        }
    }

    public class DeleteUserEventParameterCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public DeleteUserEventParameterCommand(long id)
        {
            Id = id;
        }
    }

    internal class DeleteUserEventParameterCommandHandler : IRequestHandler<DeleteUserEventParameterCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventParameterRepository _userEventParameterRepository;

        public DeleteUserEventParameterCommandHandler(
            UnitOfWorkFactory factory,
            UserEventParameterRepository userEventParameterRepository)
        {
            _factory = factory;
            _userEventParameterRepository = userEventParameterRepository;
        }

        public async Task<Unit> Handle(DeleteUserEventParameterCommand request, CancellationToken cancellationToken)
        {
            using (var unit = _factory.Create())
            {
                // This is the same lookup as for events: removed parameters are found too, and a
                // missing identifier is the only failure reported.
                var item = unit.Session
                    .Query<UserEventParameter>()
                    .FirstOrDefault(x => x.Id == request.Id);

                if (item == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.ParamterWithId0DontExist, request.Id));
                }

                // Only this parameter is marked. Its event and any occurrence values already
                // recorded against it remain as they are.
                item.Removed = true;

                await _userEventParameterRepository.UpdateAsync(item, cancellationToken);
                unit.Complete();

                return Unit.Value;
            }
        }
    }

}
