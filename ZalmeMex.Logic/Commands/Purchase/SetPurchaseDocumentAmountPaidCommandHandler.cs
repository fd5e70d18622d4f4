/*
 * Records how much of a purchase document has been paid. The handler loads the document in a unit
 * of work, throws a WmsException if none exists, sets AmountPaid, saves through the session
 * directly and completes the unit of work.
 */
using System;
using System.Threading.Tasks;
using MediatR;
using System.Threading;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Purchase
{
    public class SetPurchaseDocumentAmountPaidCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public decimal? Value { get; set; }

        public SetPurchaseDocumentAmountPaidCommand(long id, decimal? value)
        {
            Id = id;
            Value = value;
        }
    }

    public class SetPurchaseDocumentAmountPaidCommandHandler : IRequestHandler<SetPurchaseDocumentAmountPaidCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public SetPurchaseDocumentAmountPaidCommandHandler(UnitOfWorkFactory factory, PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _factory = factory;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        public async Task<Unit> Handle(SetPurchaseDocumentAmountPaidCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            var document = await _purchaseDocumentRepository.GetAsync(request.Id, cancellationToken) ??
                    throw new WmsException(ErrorMessages.Document_with_id_0_does_not_exist.F(request.Id));

            // A null Value marks the document as fully paid by copying its gross value in
            // currency; any other value, including 0, is stored as given. Example: with a gross of
            // 250.00, null stores 250.00 and 100 stores 100.
            document.AmountPaid = request.Value ?? document.GrossValueInCurrency;

            await worker.Session.UpdateAsync(document, cancellationToken);

            worker.Complete();

            return Unit.Value;
        }
    }
}
