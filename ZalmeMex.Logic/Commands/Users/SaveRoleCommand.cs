/*
 * Creates or edits a user record; a newly created record is always typed as a role. An Id of zero
 * selects the create branch, and any other Id edits the existing record. Both branches validate
 * the UserDto first and then work in one writable transaction. They map the DTO onto the entity,
 * resolve Region and RetailPriceGroup by Reference, save or update, record a create or edit event
 * and complete the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Validators.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using Region = ZalmeMex.DataModel.Common.Region;

namespace ZalmeMex.Logic.Commands.Users
{
    public class SaveRoleCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public UserDto UserDto { get; set; }

        public SaveRoleCommand(long id, UserDto userDto)
            : base()
        {
            Id = id;
            UserDto = userDto;
        }
    }

    public class SaveRoleCommandHandler : IRequestHandler<SaveRoleCommand, Unit>
    {

        private readonly UnitOfWorkFactory _factory;

        private readonly UserRepository _userRepository;

        private readonly EventRecorderOld _eventRecorderOld;

        public SaveRoleCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository, EventRecorderOld eventRecorderOld)
        {
            _factory = factory;
            _userRepository = userRepository;
            _eventRecorderOld = eventRecorderOld;
        }

        public async Task<Unit> Handle(SaveRoleCommand request, CancellationToken cancellationToken)
        {
            // Zero is the only value that creates a record; any non-zero Id goes to the edit
            // branch below.
            if (request.Id == 0)
            {
                UserDtoValidator.Validate(request.UserDto);

                using (var worker = _factory.Create(readOnly: false, inTransaction: true))
                {
                    // The login check queries every User with no filter on Removed or UserType. A
                    // removed user or an existing role with the same login therefore also blocks
                    // creation.
                    var loginExistsUser = await worker.Session.Query<DataModel.Users.User>()
                        .FirstOrDefaultAsync(
                            x => x.Login == request.UserDto.Login 
                            , cancellationToken);
                    if (loginExistsUser != null)
                    {
                        throw new WmsException(
                            ErrorMessages.UserOrRoleWithLoginNameAlreadyExists);
                    }

                    // A null password becomes empty before ToMd5, so a role created without a
                    // password still gets a stored value. The DTO's own Password field is
                    // overwritten with the result.
                    request.UserDto.Password ??= string.Empty;

                    request.UserDto.Password = request.UserDto.Password.ToMd5();

                    var user = new DataModel.Users.User();

                    UserMapper.MapToUser(request.UserDto, user);

                    // These are set after MapToUser, so whatever the mapper wrote, the new record
                    // is a role and holds the ToMd5 password.
                    user.UserType = UserTypeEnum.Role;
                    user.Password = request.UserDto.Password;

                    // FirstAsync throws when no Region has the given Reference. A null Region in
                    // the DTO clears the field instead.
                    user.Region = request.UserDto.Region != null
                        ? await worker.Session.Query<Region>()
                            .FirstAsync(x => x.Reference == request.UserDto.Region.Reference, cancellationToken)
                        : null;

                    user.RetailPriceGroup = request.UserDto.RetailPriceGroup != null
                        ? await worker.Session.Query<DataModel.Materials.PriceGroup>()
                            .FirstAsync(x => x.Reference == request.UserDto.RetailPriceGroup.Reference, cancellationToken)
                        : null;

                    await _userRepository.SaveAsync(user, cancellationToken);
                    // The create event is recorded inside the transaction, after SaveAsync and
                    // before Complete.
                    await _eventRecorderOld.RegisterUserCreate(user);

                    worker.Complete();

                    return Unit.Value;
                }
            }

            UserDtoValidator.Validate(request.UserDto);

            // The edit branch does not check login uniqueness and does not set Password or
            // UserType itself. Only MapToUser and the two reference lookups change the entity
            // here.
            using (var worker = _factory.Create(readOnly: false, inTransaction: true))
            {
                var user = await _userRepository.FindByIdAsync(request.Id);

                UserMapper.MapToUser(request.UserDto, user);

                user.Region = request.UserDto.Region != null
                    ? await worker.Session.Query<Region>()
                        .FirstAsync(x => x.Reference == request.UserDto.Region.Reference, cancellationToken)
                    : null;

                user.RetailPriceGroup = request.UserDto.RetailPriceGroup != null
                    ? await worker.Session.Query<DataModel.Materials.PriceGroup>()
                        .FirstAsync(x => x.Reference == request.UserDto.RetailPriceGroup.Reference, cancellationToken)
                    : null;
                    
                await _userRepository.UpdateAsync(user, cancellationToken);
                await _eventRecorderOld.RegisterUserEdit(user);
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
