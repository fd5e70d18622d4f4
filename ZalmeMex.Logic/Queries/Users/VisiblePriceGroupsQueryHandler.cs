/*
 * Lists the price groups a user may see by reading UserVisiblePriceGroup link rows. Inside one
 * unit of work it loads the User entity by id and queries the link rows whose UserItem is that
 * user. It then maps each row's PriceGroup to a PriceGroupDto. The mapping runs after the rows are
 * in memory but before the using block ends.
 */
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisiblePriceGroupsQueryHandler :
        IRequestHandler<VisiblePriceGroupsQuery, ICollection<PriceGroupDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly UserRepository _userRepository;

        public VisiblePriceGroupsQueryHandler
        (
            UnitOfWorkFactory factory,
            UserHelper userHelper,
            UserRepository userRepository
        )
        {
            _factory = factory;
            _userHelper = userHelper;
            _userRepository = userRepository;
        }

        public async Task<ICollection<PriceGroupDto>> Handle(VisiblePriceGroupsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // The loaded entity is what the next query compares against. NHibernate translates
                // that entity comparison into a match on the user's identifier.
                User user = await _userRepository.GetAsync(request.UserId);
                
                // The query returns one row per visible price group link. A user with no link rows
                // gets an empty collection.
                var visiblePriceGroups = await worker.Session.Query<UserVisiblePriceGroup>()
                                                            .Where(x => x.UserItem == user)
                                                            .ToListAsync();

                // ToList runs the mapping now, while the unit of work is still open, and yields
                // one DTO per link row.
                return visiblePriceGroups.Select(visiblePriceGroup =>
                    PriceGroupMapper.MapToDto(visiblePriceGroup.PriceGroup))
                                        .ToList();
            }
        }
    }
}
