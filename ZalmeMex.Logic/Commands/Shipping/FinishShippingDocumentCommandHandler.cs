/*
 * Records that the current user has finished a shipping document at the warehouse in their mobile
 * settings, once for each user, document and warehouse. If such a record already exists, nothing
 * is written and the unit of work is not completed. On the first finish it saves the record and
 * then updates the item counts and quantity totals on this user's packages for the document. All
 * of these writes share one unit of work and are completed together at the end.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.Shipment;


namespace ZalmeMex.Logic.Commands.Shipping
{
    public class FinishShippingDocumentCommandHandler : IRequestHandler<FinishShippingDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly UserHelper _userHelper;

        public FinishShippingDocumentCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, UserHelper userHelper)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(FinishShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            ShippingDocumentUserFinish documentUserFinish;

            using(var worker = _factory.Create(false, true))
            {
                var mobileSetting = await _userHelper.GetSettingsAsync(request.User.Id);
                var user = await _userHelper.GetUserAsync(request.User.Id);

                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);

                // The lookup is keyed on user, document and warehouse. A repeated call with the
                // same three finds the earlier record and skips the whole block below.
                documentUserFinish = await worker.Session.Query<ShippingDocumentUserFinish>().FirstOrDefaultAsync(x => x.UserItem == user && x.ShippingDocument == document && x.Warehouse == mobileSetting.Warehouse, cancellationToken);

                if (documentUserFinish is null)
                {
                    documentUserFinish = new ShippingDocumentUserFinish
                    {
                        ShippingDocument = document,
                        UserItem = user,
                        Warehouse = mobileSetting?.Warehouse,
                        FinishDate = DateTime.Now
                    };

                    await worker.Session.SaveAsync(documentUserFinish, cancellationToken);

                    // Only packages on this document whose owner is the finishing user are
                    // updated.
                    var shippingPackages = worker.Session.Query<ShippingPackage>().Where(x => x.ShippingDocument == document && x.Owner == user);
                    foreach (var shippingPackage in shippingPackages)
                    {
                        List<ShippingPositionItem> shippingPositionItems = worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingPackage == shippingPackage).ToList();
                        // Packages with no items keep whatever counts they had. For example, items
                        // with quantities 2 and 3.5 give PositionCount 2 and MeasurementUnitCount
                        // 5.5.
                        if (shippingPositionItems.Any())
                        {
                            shippingPackage.PositionCount = shippingPositionItems.Count();
                            shippingPackage.MeasurementUnitCount = shippingPositionItems.Sum(x => x.Quantity);
                            await worker.Session.UpdateAsync(shippingPackage, cancellationToken);
                        }
                    }
                    // Complete is reached only on the first finish, after the record and every
                    // package update have been queued.
                    worker.Complete();
                }
            }

            return Unit.Value;
        }
    }
}
