/*
 * Applies a set of granted and revoked rights to one user in a single transactional unit of work.
 * The handler loads the user and the user's non-removed UserRight rows once. It deletes the rows
 * that match each revoked right id, then creates a UserRight for each granted right id that has no
 * row yet. The unit of work is completed only after both passes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Users
{
    public class ChangeUserRightsCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ChangeRightsDto ChangeRightsDto { get; set; }

        public ChangeUserRightsCommand(long id, ChangeRightsDto changeRightsDto) : base()
        {
            Id = id;
            ChangeRightsDto = changeRightsDto;
        }
    }

    public class ChangeUserRightsCommandHandler : IRequestHandler<ChangeUserRightsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly UserRepository _userRepository;

        private readonly RightRepository _rightRepository;

        private readonly UserRightRepository _userRightRepository;

        public ChangeUserRightsCommandHandler(UnitOfWorkFactory factory,
            UserRepository userRepository,
            RightRepository rightRepository,
            UserRightRepository userRightRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
            _rightRepository = rightRepository;
            _userRightRepository = userRightRepository;
        }

        public async Task<Unit> Handle(ChangeUserRightsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(readOnly: false, inTransaction: true))
            {
                var user = await _userRepository.FindByIdAsync(request.Id);
                // This list is read once and never refreshed, so both loops compare against the
                // rights held before any change.
                var userRights = await _userRightRepository.FindByUserAsync(request.Id, includeRemoved: false);

                // Revokes run first. A right id that appears in both lists ends up removed: its
                // row is deleted here, and the grant loop still finds it in the old list and adds
                // nothing.
                foreach (var revokeRightDto in request.ChangeRightsDto.RevokedRights)
                {
                    var userRight = userRights.FirstOrDefault(x => x.Right.Id == revokeRightDto.Id);

                    // Revoking a right the user does not hold is ignored without error.
                    if (userRight != null)
                    {
                        await _userRightRepository.DeleteAsync(userRight, cancellationToken);
                    }
                }

                foreach (var grantedRightDto in request.ChangeRightsDto.GrantedRights)
                {
                    var userRight = userRights.FirstOrDefault(x => x.Right.Id == grantedRightDto.Id);

                    // Granting a right the user already holds adds no second row.
                    if (userRight == null)
                    {
                        userRight = new UserRight
                        {
                            Right = await _rightRepository.LoadAsync(grantedRightDto.Id, cancellationToken),
                            User = user
                        };

                        await _userRightRepository.SaveAsync(userRight, cancellationToken);
                    }
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
