/*
 * Deletes a shipping package and first undoes what refers to it, all in one unit of work. Items in
 * the package are detached, not deleted. Unless the package material is flagged not to appear on
 * the shipping document, the matching document position loses one planned unit. Users whose active
 * package was this one are moved to another package of the same document if there is one. The
 * package itself is deleted last.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.ShippingPackages
{
    public class DeleteShippingPackageCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteShippingPackageCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteShippingDocumentCommandHandler : IRequestHandler<DeleteShippingPackageCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        public DeleteShippingDocumentCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteShippingPackageCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var package = await worker.Session.GetAsync<ShippingPackage>(request.Id, cancellationToken);

                // Items keep existing with a null package reference, so their position data
                // survives the deletion.
                var items = worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingPackage == package);
                foreach (var item in items)
                {
                    item.ShippingPackage = null;
                    await worker.Session.UpdateAsync(item, cancellationToken);
                }

                // The position is matched by the package's material and document. A null
                // PlannedQuantity counts as 0. Example: 3 becomes 2 and is kept; 1 becomes 0 and
                // is updated, then deleted; null becomes -1 and is deleted.
                if (!package.Material.PackageDoNotAddToShippingDocument)
                {
                    var packagePosition = await worker.Session.Query<ShippingDocumentPosition>()
                        .FirstOrDefaultAsync(x =>
                                x.Material == package.Material && x.ShippingDocument == package.ShippingDocument,
                            cancellationToken);
                    if (packagePosition != null)
                    {
                        packagePosition.PlannedQuantity = packagePosition.PlannedQuantity.GetValueOrDefault() - 1;
                        await worker.Session.UpdateAsync(packagePosition, cancellationToken);
                        if (packagePosition.PlannedQuantity <= 0)
                            await worker.Session.DeleteAsync(packagePosition, cancellationToken);
                    }
                }


                // Any other package of the same document can be chosen, since the query has no
                // ordering; the Id check keeps the package being deleted from being picked.
                var nextOpen = await worker.Session.Query<ShippingPackage>().FirstOrDefaultAsync(x =>
                        x.ShippingDocument == package.ShippingDocument && x.Id != package.Id,
                    cancellationToken);

                var userPackages = worker.Session.Query<UserActiveShippingPackage>()
                    .Where(x => x.ShippingPackage == package);
                // Each user's active-package record is removed. When another package exists, a new
                // record links the same user to it; otherwise the user is left with no active
                // package.
                foreach (var userInPackage in userPackages)
                {
                    var user = userInPackage.UserItem;
                    await worker.Session.DeleteAsync(userInPackage, cancellationToken);
                    if (nextOpen != null)
                        await worker.Session.SaveAsync(new UserActiveShippingPackage
                        {
                            UserItem = user,
                            ShippingPackage = nextOpen
                        }, cancellationToken);
                }

                // The package is deleted only after items, positions and user records no longer
                // need it.
                await worker.Session.DeleteAsync(package, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
