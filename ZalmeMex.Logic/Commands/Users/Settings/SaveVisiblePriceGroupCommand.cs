/*
 * Defines the command and handler that replace the price groups a user can see. The handler loads
 * the user by the command's id, deletes every UserVisiblePriceGroup row of that user, then saves
 * one new row for each price group DTO, so an empty DTO collection leaves the user with none.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Users.Settings {
    public class SaveVisiblePriceGroupCommand : UserRequest<Unit> {
        public long Id { get; set; }
        public ICollection<PriceGroupDto> PriceGroupDto { get; set; }

        public SaveVisiblePriceGroupCommand(long id, ICollection<PriceGroupDto> priceGroupDto) {
            Id = id;
            PriceGroupDto = priceGroupDto;
        }
    }

    public class SaveVisiblePriceGroupCommandHandler : IRequestHandler<SaveVisiblePriceGroupCommand, Unit> {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        
        public SaveVisiblePriceGroupCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository) {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<Unit> Handle(SaveVisiblePriceGroupCommand request, CancellationToken cancellationToken) {
            using (var worker = _factory.Create()) {
                var user = await _userRepository.GetAsync(request.Id);

                var visiblePriceGroups = await worker.Session.Query<UserVisiblePriceGroup>().Where(x => x.UserItem == user).ToListAsync();

                // Nothing is diffed: rows are deleted even for price groups that the request sends
                // again, and a fresh row is created for each of them.
                foreach (var priceGroup in visiblePriceGroups) {
                    await worker.Session.DeleteAsync(priceGroup);
                }

                foreach (var priceGroupDto in request.PriceGroupDto) {
                    // Only the DTO's Id is used; the PriceGroup entity is read through the
                    // session.
                    var priceGroup = await worker.Session.GetAsync<DataModel.Materials.PriceGroup>(priceGroupDto.Id);

                    var userVisiblePriceGroup = new UserVisiblePriceGroup {UserItem = user, PriceGroup = priceGroup};
                    await worker.Session.SaveAsync(userVisiblePriceGroup);
                }

                // Complete runs before the return, inside the using block, so the unit of work is
                // marked complete before it is disposed.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
