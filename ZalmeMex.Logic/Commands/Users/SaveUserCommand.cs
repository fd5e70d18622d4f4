/*
 * Carries a request to save a user, holding the target Id and a UserDto with the submitted fields.
 * Because it is a UserRequest<Unit>, sending it yields MediatR's Unit rather than a result value.
 */
using MediatR;
using NHibernate;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Users;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.DataModel.Common;
using Region = ZalmeMex.DataModel.Common.Region;

namespace ZalmeMex.Logic.Commands.Users
{
    public class SaveUserCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public UserDto UserDto { get; set; }

        public SaveUserCommand(long id, UserDto userDto)
            : base()
        {
            Id = id;
            UserDto = userDto;
        }
    }

}
