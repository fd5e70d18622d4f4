/*
 * Defines the command and handler that save which packages a user can see, where each package is
 * identified by a material id. The handler stores the user's AllPackagesVisible and
 * InheritVisiblePackagesFromRole flags. It then syncs the user's UserVisiblePackage rows with the
 * requested material ids, deleting rows whose material was not requested and creating rows for
 * requested materials that have none, all in one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Commands.Users.Settings {
    public class SaveVisiblePackagesCommand : UserRequest<Unit> {
        public long Id { get; set; }
        /// <summary>
        /// Apart from Id, these properties are get-only and can be set only through the
        /// constructor.
        /// </summary>
        public ICollection<long> Materials { get; }
        public bool AllPackagesVisible { get; }
        public bool InheritVisiblePackagesFromRole { get; }

        public SaveVisiblePackagesCommand(long id, ICollection<long> materials, bool allPackagesVisible, bool inheritVisiblePackagesFromRole) {
            Id = id;
            Materials = materials;
            AllPackagesVisible = allPackagesVisible;
            InheritVisiblePackagesFromRole = inheritVisiblePackagesFromRole;
        }
    }
    
    public class SaveVisiblePackagesCommandHandler : IRequestHandler<SaveVisiblePackagesCommand,Unit> {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly UserVisiblePackageRepository _userVisiblePackageRepository;
        private readonly MaterialRepository _materialRepository;
        
        public SaveVisiblePackagesCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository, UserVisiblePackageRepository userVisiblePackageRepository, MaterialRepository materialRepository) {
            _factory = factory;
            _userRepository = userRepository;
            _userVisiblePackageRepository = userVisiblePackageRepository;
            _materialRepository = materialRepository;
        }
        
        public async Task<Unit> Handle(SaveVisiblePackagesCommand request, CancellationToken cancellationToken) {
            using (var worker = _factory.Create()) {
                var user = await _userRepository.LoadAsync(request.Id, cancellationToken);

                user.AllPackagesVisible = request.AllPackagesVisible;
                user.InheritVisiblePackagesFromRole = request.InheritVisiblePackagesFromRole;

                await _userRepository.UpdateAsync(user, cancellationToken);

                var userVisiblePackages = await _userVisiblePackageRepository.FindByUserAsync(request.Id);
                foreach (var userVisibleMachine in userVisiblePackages) {
                    // With an empty Materials list this condition holds for each stored row, so
                    // all of them are deleted.
                    if (request.Materials.All(x => x != userVisibleMachine.Material.Id)) {
                        await _userVisiblePackageRepository.DeleteAsync(userVisibleMachine, cancellationToken);
                    }
                }
                
                // Example: stored materials 7 and 8 with a request of 8 and 9 delete the row for
                // 7, leave the row for 8 and create one for 9, linking a Material from
                // MaterialRepository to the user loaded above.
                foreach (var materialId in request.Materials) {
                    var userVisibleMachine = await _userVisiblePackageRepository.FindByUserMaterialAsync(request.Id, materialId);
                    
                    // A null result means the user has no row for this material yet.
                    if (userVisibleMachine == null) {
                        userVisibleMachine = new DataModel.Users.UserVisiblePackage {
                            Material = await _materialRepository.LoadAsync(materialId, cancellationToken),
                            UserItem = user
                        };

                        await _userVisiblePackageRepository.SaveAsync(userVisibleMachine, cancellationToken);
                    }
                }
                
                worker.Complete();
            }
            
            return Unit.Value;
        }
    }
}
