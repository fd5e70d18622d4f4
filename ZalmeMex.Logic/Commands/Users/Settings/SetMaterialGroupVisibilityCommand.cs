/*
 * Sets which material groups a user has listed as visible or as forbidden. The Visible flag picks
 * one of two parallel lists, UserVisibleMaterialGroup or UserForbiddenMaterialGroup. The handler
 * makes that list match MaterialGroupsDto: it deletes rows for groups not in the request and saves
 * new rows for requested groups the user lacks. The other list is left untouched, and each branch
 * completes the unit of work at its end.
 */
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Users;
using MediatR;

namespace ZalmeMex.Logic.Commands.Users.Settings
{
    public class SetMaterialGroupVisibilityCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// Only the Id of each group DTO is read. The collection is the full desired list, not a
        /// delta, so any group left out is removed from the chosen list.
        /// </summary>
        public ICollection<MaterialGroupDto> MaterialGroupsDto { get; set; }
        /// <summary>
        /// True targets the visible-group list and false targets the forbidden-group list. A single
        /// call never changes both.
        /// </summary>
        public bool Visible { get; set; }

        public SetMaterialGroupVisibilityCommand(long id, ICollection<MaterialGroupDto> materialGroupsDto, bool visible)
        {
            Id = id;
            MaterialGroupsDto = materialGroupsDto;
            Visible = visible;
        }
    }

    public class SetMaterialGroupVisibilityCommandHandler : IRequestHandler<SetMaterialGroupVisibilityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly MaterialGroupRepository _materialGroupRepository;
        private readonly UserVisibleMaterialGroupRepository _userVisibleMaterialGroupRepository;
        private readonly UserForbiddenMaterialGroupRepository _userForbiddenMaterialGroupRepository;

        public SetMaterialGroupVisibilityCommandHandler(
            UnitOfWorkFactory factory,
            UserRepository userRepository,
            MaterialGroupRepository materialGroupRepository,
            UserVisibleMaterialGroupRepository userVisibleMaterialGroupRepository,
            UserForbiddenMaterialGroupRepository userForbiddenMaterialGroupRepository
        )
        {
            _factory = factory;
            _userRepository = userRepository;
            _materialGroupRepository = materialGroupRepository;
            _userVisibleMaterialGroupRepository = userVisibleMaterialGroupRepository;
            _userForbiddenMaterialGroupRepository = userForbiddenMaterialGroupRepository;
        }

        public async Task<Unit> Handle(SetMaterialGroupVisibilityCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // request.Id is the user's id. The loaded user is both the key for finding
                // existing rows and the UserItem of new ones.
                var user = await _userRepository.GetAsync(request.Id);
                // Lógica de "visibilidad materiales"
                if (request.Visible)
                {
                    var visibleGroups = await _userVisibleMaterialGroupRepository.FindByUserAsync(user);

                    foreach (var visibleMaterialGroup in visibleGroups)
                    {
                        // Example: with existing visible groups 5 and 7 and requested groups 7 and
                        // 9, the row for 5 is deleted, 7 is kept, and the next loop adds 9. An
                        // empty request deletes all rows.
                        if (!request.MaterialGroupsDto.Any(x => x.Id == visibleMaterialGroup.MaterialGroup.Id))
                        {
                            await _userVisibleMaterialGroupRepository.DeleteAsync(visibleMaterialGroup);
                        }
                    }

                    foreach (var groupDto in request.MaterialGroupsDto)
                    {
                        // This check runs against the rows read before the deletions. That is
                        // consistent, because any deleted row belongs to a group absent from the
                        // request, so it can never match a groupDto here.
                        if (!visibleGroups.Any(x => x.MaterialGroup.Id == groupDto.Id))
                        {
                            var userMaterialVisibility = new UserVisibleMaterialGroup
                            {
                                UserItem = user,
                                MaterialGroup = await _materialGroupRepository.LoadAsync(groupDto.Id)
                            };

                            // New rows are saved directly through the worker's session, while
                            // deletions go through the repository.
                            await worker.Session.SaveAsync(userMaterialVisibility);
                        }
                    }

                    worker.Complete();
                }

                // Lógica de "prohibición materiales"
                else
                {
                    // This is the same sync as the visible branch, applied to the user's
                    // forbidden-group rows.
                    var visibleGroups = await _userForbiddenMaterialGroupRepository.FindByUserAsync(user);

                    foreach (var visibleMaterialGroup in visibleGroups)
                    {
                        if (!request.MaterialGroupsDto.Any(x => x.Id == visibleMaterialGroup.MaterialGroup.Id))
                        {
                            await _userForbiddenMaterialGroupRepository.DeleteAsync(visibleMaterialGroup);
                        }
                    }

                    foreach (var groupDto in request.MaterialGroupsDto)
                    {
                        if (!visibleGroups.Any(x => x.MaterialGroup.Id == groupDto.Id))
                        {
                            var userMaterialVisibility = new UserForbiddenMaterialGroup
                            {
                                UserItem = user,
                                MaterialGroup = await _materialGroupRepository.LoadAsync(groupDto.Id)
                            };

                            await worker.Session.SaveAsync(userMaterialVisibility);
                        }
                    }

                    worker.Complete();
                }
            }

            return Unit.Value;
        }
    }
}
