/*
 * Merges source packages into one destination package within a single unit of work. The
 * destination is loaded once. Then, for each source id, its items are moved to the destination and
 * marked as not main. Users' active-package records for that source are deleted, and the source
 * package is deleted too. The unit of work is completed once, after every source has been
 * processed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Logic.Commands.ShippingPackages
{
    public class RepackShippingPackageCommand : UserRequest<Unit>
    {
        public RepackShippingPackageDto Package { get; }

        public RepackShippingPackageCommand(RepackShippingPackageDto package)
        {
            Package = package;
        }
    }

    public class RepackShippingPackageCommandHandler : IRequestHandler<RepackShippingPackageCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        public RepackShippingPackageCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(RepackShippingPackageCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var destPackage =
                    await worker.Session.GetAsync<ShippingPackage>(request.Package.DestPackageId, cancellationToken);

                // A destination id that also appears among the source ids would be deleted by this
                // loop, because nothing excludes it.
                foreach (var sourceId in request.Package.SourcePackageIds)
                {
                    var sourcePackage = worker.Session.Get<ShippingPackage>(sourceId);

                    var items = worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingPackage == sourcePackage);
                    foreach (var item in items)
                    {
                        // IsMain is cleared on every moved item, so none of the moved items stays
                        // main in the destination.
                        item.IsMain = false;
                        item.ShippingPackage = destPackage;
                        await worker.Session.UpdateAsync(item, cancellationToken);
                    }

                    var userPackages = worker.Session.Query<UserActiveShippingPackage>()
                        .Where(x => x.ShippingPackage == sourcePackage);
                    // Users active on a source package lose that record; no replacement pointing
                    // to the destination is created.
                    foreach (var userInPackage in userPackages)
                        await worker.Session.DeleteAsync(userInPackage, cancellationToken);


                    await worker.Session.DeleteAsync(sourcePackage, cancellationToken);
                }


                // A single Complete covers all sources, so they are processed together in one unit
                // of work.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
