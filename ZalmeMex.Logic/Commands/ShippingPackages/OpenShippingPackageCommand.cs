/*
 * Opens a shipping package for the calling user. In one unit of work, it loads the user from the
 * request's user id and the package from the command's id. It passes both to
 * PackageHelper.SetPackageOpen and then completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.ShippingPackages
{
    public class OpenShippingPackageCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public OpenShippingPackageCommand(long id)
        {
            Id = id;
        }
    }

    public class OpenShippingDocumentCommandHandler : IRequestHandler<OpenShippingPackageCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly PackageHelper _packageHelper;

        public OpenShippingDocumentCommandHandler(UnitOfWorkFactory factory, PackageHelper packageHelper)
        {
            _factory = factory;
            _packageHelper = packageHelper;
        }

        public async Task<Unit> Handle(OpenShippingPackageCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The user is taken from the request's User.Id, not from the command, so a package
                // is always opened for whoever sent the request.
                var user = await worker.Session.GetAsync<User>(request.User.Id, cancellationToken);
                var package = await worker.Session.GetAsync<ShippingPackage>(request.Id, cancellationToken);
                // Complete runs only after the helper's task has finished, so an exception there
                // leaves the unit of work uncompleted.
                await _packageHelper.SetPackageOpen(user, package);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
