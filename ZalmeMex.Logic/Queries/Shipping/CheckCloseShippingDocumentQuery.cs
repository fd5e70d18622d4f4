/*
 * Decides which warnings to show before a shipping document is closed. The handler loads the
 * document by Id, runs three independent checks and adds one resource message for each check that
 * fails. The result therefore holds zero to three strings in a fixed order, and an empty list
 * means there is nothing to warn about. The first two checks look at the document's positions in
 * memory and skip packaging materials. The third queries ShippingPackage rows through the session.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class CheckCloseShippingDocumentQuery : UserRequest<List<string>?>
    {
        public CheckCloseShippingDocumentQuery(long id)
        {
            Id = id;
        }
        public long Id { get; set; }
    }

    public class CheckCloseShippingDocumentQueryHandler : IRequestHandler<CheckCloseShippingDocumentQuery, List<string>?>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public CheckCloseShippingDocumentQueryHandler(UnitOfWorkFactory factory, 
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<List<string>?> Handle(CheckCloseShippingDocumentQuery request, 
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, false))
            {
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                var result = new List<string>();

                // A position counts as unclosed only while its status is Waiting or InProgress;
                // any other status passes this check.
                if (document.Positions.Where(x => x.Material.Type != MaterialType.Packaging)
                    .Any(x => x.Status == ShippingDocumentPositionStatus.Waiting ||
                              x.Status == ShippingDocumentPositionStatus.InProgress))
                {
                    result.Add(Messages.TheDocumentContainsUnclosedItemsAreYouSureYouWantToCloseTheDocument);
                }

                // Compares planned against actual quantity: planned 10 with quantity 8 adds the
                // discrepancy warning, while equal values add nothing.
                if (document.Positions.Where(x => x.Material.Type != MaterialType.Packaging)
                    .Any(x => x.PlannedQuantity != x.Quantity))
                {
                    result.Add(Messages.TheDocumentContainsDiscrepanciesInQuantitiesAreYouSureYouWantToCloseTheDocument);
                }

                // Packaging is checked separately through ShippingPackage, matching this document
                // and a material flagged PackageIsTemporary, because the two position checks above
                // exclude packaging materials.
                if (await worker.Session.Query<ShippingPackage>()
                    .AnyAsync(x => x.ShippingDocument == document 
                        && x.Material.PackageIsTemporary, cancellationToken))
                {
                    result.Add(Messages.TheDocumentContainsTemporaryPackagingAreYouSureYouWantToCloseTheDocument);
                }
     
                return result;
            }
        }
    }
}
