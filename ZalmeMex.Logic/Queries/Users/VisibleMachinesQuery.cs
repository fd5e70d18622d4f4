/*
 * Lists the machines a user may see. Each stored visibility row found for the user id becomes a
 * DTO holding the row's own Id and the mapped machine.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisibleMachinesQuery : UserRequest<ICollection<UserVisibleMachineDto>>
	{
        public long UserId { get; set; }

        public VisibleMachinesQuery(long userId)
        {
            UserId = userId;
        }
    }

    public class VisibleMachinesQueryHandler : IRequestHandler<VisibleMachinesQuery, ICollection<UserVisibleMachineDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserVisibleMachineRepository _userVisibleMachineRepository;

        public VisibleMachinesQueryHandler(UnitOfWorkFactory factory, UserVisibleMachineRepository userVisibleMachineRepository)
        {
            _factory = factory;
            _userVisibleMachineRepository = userVisibleMachineRepository;
        }

        public async Task<ICollection<UserVisibleMachineDto>> Handle(VisibleMachinesQuery request, CancellationToken cancellationToken)
		{
			// Uses Create(false, true) instead of the parameterless form the other handlers here
			// use.
			using (_factory.Create(false, true))
			{
                // The DTO's Id is the visibility row's Id, not the machine's. The machine's own id
                // is inside Machine. Every row gets a fresh filter with FetchAll = false.
                return (await _userVisibleMachineRepository.FindByUserAsync(request.UserId)).Select(x => new UserVisibleMachineDto()
                {
                    Id = x.Id,
                    Machine = MachineMapper.MapToDto(x.Machine, new MachineFilterDto() { FetchAll = false })
                }).ToList();
            }
        }
    }
}
