/*
 * Marks a user as removed instead of deleting the row. The handler loads the user by id inside a
 * writable transaction, sets Removed, updates the entity and completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Users
{
    public class DeleteUserCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteUserCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteUserCommandHandler : IRequestHandler<DeleteUserCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly UserRepository _userRepository;

        public DeleteUserCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<Unit> Handle(DeleteUserCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(readOnly: false, inTransaction: true))
            {
                var user = await _userRepository.FindByIdAsync(request.Id);

                // An unknown id raises a WmsException before anything changes.
                if (user == null)
                {
                    throw new WmsException(ErrorMessages.UserWithGivenIdDoesNotExist);
                }

                // The row is kept. The authentication handler turns away users with Removed set
                // and reports BadCredentials.
                user.Removed = true;

                await _userRepository.UpdateAsync(user);
                // Complete is skipped whenever the lookup or UpdateAsync throws.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
