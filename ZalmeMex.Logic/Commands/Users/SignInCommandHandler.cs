/*
 * Authenticates a sign-in request either by a scanned code or by login and password, then records
 * a UserAuthenticatedEvent and returns a token valid for ten days. Handle picks the path, and each
 * path opens its own unit of work from the factory. The code path can bind a code hash to a user
 * on that code's first use. Every rejection throws before the event is appended, so a failed
 * attempt never reaches Submit.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Humanizer;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Authentication;
using ZalmeMex.Logic.Events.Users;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Users
{
    /// <summary>
    /// MediatR handler that turns a SignInCommand into a UserToken; its three dependencies are
    /// assigned only in the constructor.
    /// </summary>
    public class SignInCommandHandler : IRequestHandler<SignInCommand, UserToken>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IEventStore _eventStore;
        private readonly UserRepository _userRepository;

        public SignInCommandHandler(UnitOfWorkFactory factory,
            IEventStore eventStore,
            UserRepository userRepository)
        {
            _factory = factory;
            _eventStore = eventStore;
            _userRepository = userRepository;
        }


        public async Task<UserToken> Handle(SignInCommand request, CancellationToken cancellationToken)
        {
            User user;


            using (var scope = _eventStore.CreateScope())
            {
                // The code path runs only when the user name is null or empty and the barcode is
                // non-empty; an empty user name with no barcode falls through to a password lookup
                // of that empty login.
                if (string.IsNullOrEmpty(request.Payload.UserName) && !string.IsNullOrEmpty(request.Barcode))
                {
                    user = await UsingCode(request.Barcode, cancellationToken);
                }
                else
                {
                    user = await UsingLoginPassword(request.Payload.UserName, request.Payload.Password,
                        cancellationToken);
                }


                // Reached only after a user was resolved; a new Guid is passed on every call.
                scope.AppendEvents(Guid.NewGuid(), new UserAuthenticatedEvent(user.Login, true, user.Id));

                await scope.Submit(cancellationToken);
            }

            // LogonDate is taken after the event scope has been submitted; Validity is a fixed
            // ten-day TimeSpan.
            return new UserToken()
            {
                LogonDate = DateTime.UtcNow,
                UserId = user.Id,
                UserName = user.Login,
                Validity = 10.Days()
            };
        }

        private async Task<User> UsingLoginPassword(string login, string password, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(true, false);

            var user = await _userRepository.FindByLoginAsync(login);
            if (user == null)
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);
            // Unknown logins, contractors and removed users all get the same BadCredentials
            // reason, so the caller cannot tell these cases apart.
            if (user.UserType == UserTypeEnum.Contractor)
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);
            if (user.Removed)
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);

            var passwordHash = UserAccountHelper.ToMd5(password);

            var valid = user!.Password == passwordHash;

            // When the user's own hash differs, the password is still accepted if any user flagged
            // SuperPassword has the same MD5 hash.
            if (!valid)
            {
                valid = await worker.Session.Query<User>()
                    .AnyAsync(x => x.Password == passwordHash && x.SuperPassword, cancellationToken);
            }

            if (!valid)
            {
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);
            }

            return user;
        }

        private async Task<User> UsingCode(string code, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(false, false);
            var codeHash = UserAccountHelper.ToMd5(code);

            // First try: match the MD5 of the whole code against a code already bound to a user.
            var user = worker.Session.Query<User>().FirstOrDefault(x => x.CodeLogin == codeHash);

            if (user == null)
            {
                // Fallback for an unbound code of the form "id#login": for "42#jdoe", id is 42 and
                // val is "jdoe". The user with id 42 must have login "jdoe" and no CodeLogin yet.
                // With "42#jdoe#x", val is still "jdoe", but the hash covers the whole string.
                if (!code.Contains("#"))
                {
                    throw new WmsException(ErrorMessages.InvalidCode);
                }

                if (!long.TryParse(code.Split('#')[0], out var id))
                {
                    throw new WmsException(ErrorMessages.InvalidCode);
                }

                var val = code.Split('#')[1];

                user = worker.Session.Query<User>().FirstOrDefault(x => x.Id == id);

                if (user == null)
                {
                    throw new WmsException(ErrorMessages.InvalidCode);
                }

                if (user.Login != val)
                {
                    throw new WmsException(ErrorMessages.InvalidCode);
                }

                if (user.CodeLogin != null)
                {
                    throw new WmsException(ErrorMessages.InvalidCode);
                }

                // Stores the hash of the full code and commits it, so the next scan matches on the
                // first query.
                user.CodeLogin = codeHash;
                await worker.Session.UpdateAsync(user, cancellationToken);
                worker.Complete();
            }

            if (user == null)
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);
            // These checks run after any binding above has been committed, so the stored code hash
            // remains even when the user is rejected here.
            if (user.UserType == UserTypeEnum.Contractor)
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);
            if (user.Removed)
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);

            return user;
        }
    }
}
