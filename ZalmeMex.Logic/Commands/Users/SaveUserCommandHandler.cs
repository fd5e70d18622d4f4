/*
 * Creates or updates an employee user account inside one unit of work. A request Id of zero means
 * creation; any other Id means an edit. Both paths validate the DTO, copy its fields onto a User
 * entity, and resolve related references through the same session. They then persist the user,
 * record an event, and complete the unit of work. Creation also rejects a login that is already
 * taken and stores a hashed password. Editing clears the user's cached settings once the work is
 * completed.
 */
using MediatR;
using NHibernate.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Users
{
    public class SaveUserCommandHandler: IRequestHandler<SaveUserCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly UserHelper _userHelper;

        public SaveUserCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository, EventRecorderOld eventRecorderOld, UserHelper userHelper)
        {
            _factory = factory;
            _userRepository = userRepository;
            _eventRecorderOld = eventRecorderOld;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(SaveUserCommand request, CancellationToken cancellationToken)
        {
            // Zero is the marker for a user that has not been stored yet.
            if (request.Id == 0)
            {
                UserDtoValidator.Validate(request.UserDto);

                using var worker = _factory.Create();

                // The login check matches every stored user, including removed ones, so a login
                // can never be reused by a new account.
                var userDuplicate = await worker.Session.Query<User>().FirstOrDefaultAsync(x => x.Login == request.UserDto.Login, cancellationToken);
                if (userDuplicate != null)
                {
                    // A removed duplicate gets an extra hint that the account can be restored from
                    // the edit view instead of being created again.
                    if (userDuplicate.Removed)
                        throw new WmsException($"{ErrorMessages.UserOrRoleWithLoginNameAlreadyExists} {Messages.ItIsRemovedAndCanBeRestoredOnEditView}");

                    throw new WmsException(ErrorMessages.UserOrRoleWithLoginNameAlreadyExists);
                }

                // A null password becomes an empty string, so the stored value is the hash of an
                // empty string rather than null.
                request.UserDto.Password ??= string.Empty;
                request.UserDto.Password = UserAccountHelper.ToMd5(request.UserDto.Password);

                var user = new User();
                UserMapper.MapToUser(request.UserDto, user);

                // New accounts are always employees, whatever the DTO holds.
                user.UserType = UserTypeEnum.Employee;
                // The password is assigned after mapping, so the hashed value from above is the
                // one that gets stored.
                user.Password = request.UserDto.Password;
                // The role is looked up among User rows by Id and silently becomes null when no
                // match exists. The lookups below use FirstAsync, which throws when a reference
                // matches nothing.
                user.Role = request.UserDto.Role is null ? null : await worker.Session.Query<User>().FirstOrDefaultAsync(x => x.Id == request.UserDto.Role.Id, cancellationToken);
                user.Supplier = request.UserDto.Supplier is null ? null : await worker.Session.Query<Supplier>().FirstAsync(x => x.Reference == request.UserDto.Supplier.Reference);
                user.Recipient = request.UserDto.Recipient is null ? null : await worker.Session.Query<Recipient>().FirstAsync(x => x.Reference == request.UserDto.Recipient.Reference);
                user.Region = request.UserDto.Region is null ? null : await worker.Session.Query<Region>().FirstAsync(x => x.Reference == request.UserDto.Region.Reference);
                user.RetailPriceGroup = request.UserDto.RetailPriceGroup is null ? null : await worker.Session.Query<PriceGroup>().FirstAsync(x => x.Reference == request.UserDto.RetailPriceGroup.Reference);

                await _userRepository.SaveAsync(user, cancellationToken);

                await _eventRecorderOld.RegisterUserCreate(user);

                // Completion is reached only after both the save and the event registration
                // succeed, so an exception in either leaves the unit of work uncompleted.
                worker.Complete();
            }
            else
            {
                UserDtoValidator.Validate(request.UserDto);

                using var worker = _factory.Create();

                // A missing user comes back as null, which becomes a WmsException instead of a
                // null dereference during mapping.
                var user = await _userRepository.FindByIdAsync(request.Id);
                if (user is null)
                {
                    throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);
                }

                // Mapping onto the loaded entity overwrites its fields in place. The password is
                // not rehashed on this path.
                UserMapper.MapToUser(request.UserDto, user);
                user.Role = request.UserDto.Role is null ? null : await worker.Session.Query<User>().FirstOrDefaultAsync(x => x.Id == request.UserDto.Role.Id);
                user.Supplier = request.UserDto.Supplier is null ? null : await worker.Session.Query<Supplier>().FirstAsync(x => x.Reference == request.UserDto.Supplier.Reference);
                user.Recipient = request.UserDto.Recipient is null ? null : await worker.Session.Query<Recipient>().FirstAsync(x => x.Reference == request.UserDto.Recipient.Reference);
                user.Region = request.UserDto.Region is null ? null : await worker.Session.Query<Region>().FirstAsync(x => x.Reference == request.UserDto.Region.Reference);
                user.RetailPriceGroup = request.UserDto.RetailPriceGroup is null ? null : await worker.Session.Query<PriceGroup>().FirstAsync(x => x.Reference == request.UserDto.RetailPriceGroup.Reference);

                await _userRepository.UpdateAsync(user);

                await _eventRecorderOld.RegisterUserEdit(user);

                worker.Complete();
                // The cache entry is dropped only after completion, so it stays in place if any
                // earlier step throws.
                _userHelper.RemoveSettingFromCache(user.Id);
            }

            return Unit.Value;
        }
    }
}
