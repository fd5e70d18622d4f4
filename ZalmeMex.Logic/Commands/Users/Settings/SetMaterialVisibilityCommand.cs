/*
 * Sets which individual materials a user has listed as visible or as forbidden, mirroring the
 * material-group command. Visible chooses between the UserVisibleMaterial and
 * UserForbiddenMaterial lists, and the handler makes the chosen list equal to the materials in
 * PackagesDto. Rows for materials not requested are deleted, and each requested material without a
 * row gets a new row saved through the session. The unit of work is completed at the end of
 * whichever branch runs.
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
    public class SetMaterialVisibilityCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// Holds the MaterialDto items that form the complete desired list. Only each Id is read,
        /// so an empty collection clears the chosen list.
        /// </summary>
        public ICollection<MaterialDto> PackagesDto { get; set; }
        /// <summary>
        /// True edits the visible-material list and false edits the forbidden-material list. The
        /// other list is never touched by the same call.
        /// </summary>
        public bool Visible { get; set; }

        public SetMaterialVisibilityCommand(long id, ICollection<MaterialDto> packagesDto, bool visible)
        {
            Id = id;
            PackagesDto = packagesDto;
            Visible = visible;
        }
    }

    public class SetMaterialVisibilityCommandHandler : IRequestHandler<SetMaterialVisibilityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly UserVisibleMaterialRepository _userVisibleMaterialRepository;
        private readonly UserForbiddenMaterialRepository _userForbiddenMaterialRepository;

        public SetMaterialVisibilityCommandHandler(
            UnitOfWorkFactory factory,
            UserRepository userRepository,
            MaterialRepository materialRepository,
            UserVisibleMaterialRepository userVisibleMaterialRepository,
            UserForbiddenMaterialRepository userForbiddenMaterialRepository
        )
        {
            _factory = factory;
            _userRepository = userRepository;
            _materialRepository = materialRepository;
            _userVisibleMaterialRepository = userVisibleMaterialRepository;
            _userForbiddenMaterialRepository = userForbiddenMaterialRepository;
        }

        public async Task<Unit> Handle(SetMaterialVisibilityCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // request.Id is the user's id. The cancellation token is passed to this load and
                // to each delete, material load and save below.
                var user = await _userRepository.GetAsync(request.Id, cancellationToken);

                // Lógica de "visibilidad materiales"
                if (request.Visible)
                {
                    // ToList takes a single snapshot of the existing rows, so both loops below
                    // work on the same set. The first loop's deletions do not change it.
                    var visibleMaterials = (await _userVisibleMaterialRepository.FindByUserAsync(user)).ToList();
                    foreach (var visibleMaterial in visibleMaterials)
                    {
                        // Example: with visible materials 10 and 11 and PackagesDto ids 11 and 12,
                        // the row for 10 is deleted, 11 is kept, and the next loop adds 12.
                        if (!request.PackagesDto.Any(x => x.Id == visibleMaterial.Material.Id))
                        {
                            await _userVisibleMaterialRepository.DeleteAsync(visibleMaterial, cancellationToken);
                        }
                    }

                    foreach (var materialDto in request.PackagesDto)
                    {
                        // Comparing against a snapshot that still contains the deleted rows is
                        // consistent. A deleted row's material is absent from PackagesDto by
                        // definition, so it never equals materialDto.Id.
                        if (visibleMaterials.All(x => x.Material.Id != materialDto.Id))
                        {
                            var userMaterialVisibility = new UserVisibleMaterial
                            {
                                UserItem = user,
                                Material = await _materialRepository.LoadAsync(materialDto.Id, cancellationToken)
                            };

                            await worker.Session.SaveAsync(userMaterialVisibility, cancellationToken);
                        }
                    }

                    worker.Complete();
                }

                // Lógica de "prohibición materiales"
                else
                {
                    // The forbidden branch uses the same snapshot, delete and create steps as
                    // above, applied to UserForbiddenMaterial rows.
                    var forbiddenMaterials = (await _userForbiddenMaterialRepository.FindByUserAsync(user)).ToList();
                    foreach (var visibleMaterial in forbiddenMaterials)
                    {
                        if (!request.PackagesDto.Any(x => x.Id == visibleMaterial.Material.Id))
                        {
                            await _userForbiddenMaterialRepository.DeleteAsync(visibleMaterial, cancellationToken);
                        }
                    }

                    foreach (var materialDto in request.PackagesDto)
                    {
                        if (forbiddenMaterials.All(x => x.Material.Id != materialDto.Id))
                        {
                            var userMaterialVisibility = new UserForbiddenMaterial
                            {
                                UserItem = user,
                                Material = await _materialRepository.LoadAsync(materialDto.Id, cancellationToken)
                            };

                            await worker.Session.SaveAsync(userMaterialVisibility, cancellationToken);
                        }
                    }

                    worker.Complete();
                }
            }

            return Unit.Value;
        }
    }
}
