/*
 * Copies the status of a matching supplier delivery document onto a shipping document as its
 * income status. The shipping document is loaded by id. The first supplier-type delivery whose
 * UserComment equals the shipping document's UserComment supplies the status, which is stored as
 * its description text.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingUpdateIncomeStatusCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ShippingUpdateIncomeStatusCommand(long id)
        {
            Id = id;
        }
    }

    internal class
        ShippingUpdateIncomeStatusCommandHandler : IRequestHandler<ShippingUpdateIncomeStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingUpdateIncomeStatusCommandHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<Unit> Handle(ShippingUpdateIncomeStatusCommand request, CancellationToken cancellationToken)
        {
            DeliveryDocument income;
            DataModel.Shipment.ShippingDocument document;
            using (var worker = _factory.Create(false))
            {
                document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                // The two documents are matched only through their user comment; with several
                // matches, whichever one FirstOrDefault returns wins, since no ordering is
                // applied.
                income = worker.Session.Query<DeliveryDocument>().Where(x =>
                        x.DocumentType == DeliveryDocumentType.Supplier &&
                        x.UserComment == document.UserComment)
                    .FirstOrDefault();

                // Without a match the unit of work is not completed, and the shipping document
                // keeps its previous income status.
                if (income != null)
                {
                    document.IncomeStatus = income.DocumentStatus.ToDescription();
                    await worker.Session.UpdateAsync(document, cancellationToken);
                    worker.Complete();
                }
            }
            
            return Unit.Value;
        }
    }
};
