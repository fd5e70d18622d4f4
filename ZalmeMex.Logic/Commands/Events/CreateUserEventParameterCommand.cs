/*
 * Creates a parameter under an existing user event and returns the parameter's identifier. The
 * request pairs the owning event's identifier with the parameter DTO. The handler checks name and
 * shortcut uniqueness across all stored parameters, including soft-deleted ones and those of other
 * events. It then maps the DTO, attaches the event, fixes the type and saves, all within one unit
 * of work.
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
    public class CreateUserEventParameterCommand : UserRequest<long>
    {
        /// <summary>
        /// This is the identifier of the event the new parameter belongs to, not of the parameter
        /// itself.
        /// </summary>
        public long Id { get; }
        public UserEventParameterDto UserEventParameter { get; }

        public CreateUserEventParameterCommand(
            long id,
            UserEventParameterDto userEventParameter)
        {
            Id = id;
            UserEventParameter = userEventParameter;

        }
    }

    internal class CreateUserEventParameterCommandHandler : IRequestHandler<CreateUserEventParameterCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventParameterRepository _userEventParameterRepository;

        public CreateUserEventParameterCommandHandler(
            UnitOfWorkFactory factory,
            UserEventParameterRepository userEventParameterRepository)
        {
            _factory = factory;
            _userEventParameterRepository = userEventParameterRepository;
        }

        public async Task<long> Handle(CreateUserEventParameterCommand request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create())
            {
                var shortcutAndNameExists = unitOfWork.Session.Query<UserEventParameter>().FirstOrDefault(s => s.Name == request.UserEventParameter.Name || s.Shortcut == request.UserEventParameter.Shortcut);

                if (shortcutAndNameExists != null)
                {
                    if (shortcutAndNameExists.Removed)
                    {
                        throw new WmsException(string.Format(ErrorMessages.AParameterWithTheName0OrAbbreviation1ExistedBefore, request.UserEventParameter.Name, request.UserEventParameter.Shortcut));
                    }
                    throw new WmsException(string.Format(ErrorMessages.AParameterWithTheName0OrAbbreviation1AlreadyExistEventNameAndAbbreviationMustBeUnique, request.UserEventParameter.Name, request.UserEventParameter.Shortcut));
                }

                var item = UserEventParameterMapper.MapToEntityWithEvent(request.UserEventParameter);
                // Load links the event by identifier. Unlike a query, it does not confirm here
                // that the event exists, and its Removed flag is not checked.
                item.UserEvent = await unitOfWork.Session.LoadAsync<UserEvent>(request.Id, cancellationToken);
                // Every parameter is stored with the type name "System.String", whatever the DTO
                // holds, because typeof(string).ToString() yields that full name.
                item.Type = typeof(string).ToString();

                await _userEventParameterRepository.SaveAsync(item, cancellationToken);
                unitOfWork.Complete();

                return item.Id;
            }
        }
    }

}
