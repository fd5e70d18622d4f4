/*
 * Deletes one e-commerce payment by id inside a unit of work, and throws a WmsException naming the
 * id when no payment matches.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using NHibernate.Linq;
using System;
using System.Linq;
using ZalmeMex.DataModel.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Payment
{
    public class DeleteEcommercePaymentCommandHandler : IRequestHandler<DeleteEcommercePaymentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public DeleteEcommercePaymentCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteEcommercePaymentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // FirstOrDefaultAsync returns null for an unknown id, which sends control to the
                // exception branch instead of a delete.
                var existing = await worker.Session.Query<EcommercePayment>().FirstOrDefaultAsync(x => x.Id == request.EcommercePaymentId, cancellationToken);
                if (existing != null)
                {
                    await worker.Session.DeleteAsync(existing, cancellationToken);
                }
                else
                {
                    // The throw leaves the using block before Complete, so the unit of work is
                    // disposed without being completed.
                    throw new WmsException(
                        string.Format(ErrorMessages.Item_with_id_0_does_not_exist, request.EcommercePaymentId));
                }

                // Complete runs only on the path where the payment was found and deleted.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
