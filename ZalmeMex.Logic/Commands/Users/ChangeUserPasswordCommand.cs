/*
 * Sets a user's password to the ToMd5 form of a new value. The handler works inside one writable,
 * transactional unit of work. It finds the user by id, overwrites Password, passes the entity to
 * UpdateAsync and then marks the unit of work complete.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Users
{
    public class ChangeUserPasswordCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public string Password { get; set; }

        public ChangeUserPasswordCommand(long id, string password) : base()
        {
            Id = id;
            Password = password;
        }
    }

    public class ChangeUserPasswordCommandHandler : IRequestHandler<ChangeUserPasswordCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly UserRepository _userRepository;

        public ChangeUserPasswordCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<Unit> Handle(ChangeUserPasswordCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(readOnly: false, inTransaction: true))
            {
                var user = await _userRepository.FindByIdAsync(request.Id);

                // A null lookup result becomes a WmsException, so nothing is written for an
                // unknown id.
                if (user == null)
                {
                    throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);
                }

                // Only the ToMd5 result is put on the entity; the plain value stays on the command
                // object.
                user.Password = request.Password.ToMd5();

                await _userRepository.UpdateAsync(user, cancellationToken);
                // Reached only when UpdateAsync returned without throwing.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
