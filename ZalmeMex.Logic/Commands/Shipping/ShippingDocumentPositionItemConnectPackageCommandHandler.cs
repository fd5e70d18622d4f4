/*
 * Attaches a shipping position item to a shipping package, or detaches it, inside one unit of
 * work. The item and the package are loaded by id from the session, the item is changed and
 * updated, and the work is completed.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Shipping
{
    internal class ShippingDocumentPositionItemConnectPackageCommandHandler
        : IRequestHandler<ShippingDocumentPositionItemConnectPackageCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentPositionItemConnectPackageCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(ShippingDocumentPositionItemConnectPackageCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false))
            {
                var item = await worker.Session.GetAsync<ShippingPositionItem>(request.Id, cancellationToken);
                // A package id attaches the item and copies IsMain from the request; a null id
                // only clears the package and leaves IsMain as it was.
                if (request.Data.ShippingPackageId != null)
                {
                    item.ShippingPackage =
                        await worker.Session.GetAsync<ShippingPackage>(request.Data.ShippingPackageId, cancellationToken);
                    item.IsMain = request.Data.IsMain;
                }
                else
                {
                    item.ShippingPackage = null;
                }

                await worker.Session.UpdateAsync(item, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
