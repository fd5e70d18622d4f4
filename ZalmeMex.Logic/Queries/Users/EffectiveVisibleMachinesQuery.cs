/*
 * Lists the machines a given user can effectively see. The handler first decides whose settings
 * apply, the user's own or those of the user's role. It then returns every machine when that owner
 * has all machines visible, or only the machines assigned to that owner. All reads happen inside
 * one unit of work. The target user comes from UserId, not from the authenticated user info.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Users
{
    public class EffectiveVisibleMachinesQuery : UserRequest<ICollection<MachineDto>>
    {
        public EffectiveVisibleMachinesQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; set; }
    }

    public class EffectiveVisibleMachinesQueryHandler : IRequestHandler<EffectiveVisibleMachinesQuery, ICollection<MachineDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserVisibleMachineRepository _userVisibleMachineRepository;
        private readonly UserHelper _userHelper;
        private readonly MachineRepository _machineRepository;

        public EffectiveVisibleMachinesQueryHandler(
            UnitOfWorkFactory factory,
            UserVisibleMachineRepository userVisibleMachineRepository,
            UserHelper userHelper,
            MachineRepository machineRepository
        )
        {
            _factory = factory;
            _userVisibleMachineRepository = userVisibleMachineRepository;
            _userHelper = userHelper;
            _machineRepository = machineRepository;
        }

        public async Task<ICollection<MachineDto>> Handle(EffectiveVisibleMachinesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var user = await _userHelper.GetUserAsync(request.UserId);

                // Role inheritance applies only when the flag is set and a role exists. For
                // example, user 5 with the flag and role 2 gives 2, while user 5 without the flag,
                // or with a null Role, gives 5.
                var userOrRoleId =
                    user.InheritVisibleMachinesFromRole && user.Role != null
                    ? user.Role.Id
                    : user.Id;

                // The chosen Id is loaded again through the same helper, so for an inheriting user
                // the role's AllMachinesVisible decides the branch below, not the user's own flag.
                var roleUser = await _userHelper.GetUserAsync(userOrRoleId);

                if (roleUser.AllMachinesVisible)
                {
                    // This branch uses the same FetchAll = true filter for both loading and
                    // mapping, unlike the assigned-machines branch, which maps with FetchAll =
                    // false.
                    var filter = new MachineFilterDto
                    {
                        FetchAll = true
                    };

                    var all = await _machineRepository.FindAllAsync(filter, cancellationToken);
                    return
                        new List<MachineDto>(all
                            .Select(x => MachineMapper.MapToDto(
                                x,
                                filter
                            )));
                }
                else
                {
                    // Assigned machines are read for the same owner Id, so an inheriting user gets
                    // the role's list rather than their own.
                    var userVisibleMachines = await _userVisibleMachineRepository.FindByUserAsync(userOrRoleId);

                    return new List<MachineDto>(userVisibleMachines.Select(x =>
                        MachineMapper.MapToDto(
                            x.Machine,
                            new MachineFilterDto
                            {
                                FetchAll = false
                            })));
                }
            }
        }
    }
}
