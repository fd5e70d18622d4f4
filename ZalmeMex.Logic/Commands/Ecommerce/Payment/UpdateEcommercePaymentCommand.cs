/*
 * Overwrites an existing e-commerce payment with values from a DTO. The handler loads the payment
 * whose id equals the DTO's Id and throws a WmsException naming that id if there is none.
 * Otherwise it copies four fields across, issues an update and completes its unit of work.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Resources;
using NHibernate.Linq;
using System;
using System.Linq;
using ZalmeMex.DataModel.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Payment
{
    /// <summary>
    /// Wraps the DTO whose Id selects the payment to change and whose other fields supply the new
    /// values.
    /// </summary>
    public class UpdateEcommercePaymentCommand : UserRequest<Unit>
    {
        public UpdateEcommercePaymentCommand(EcommercePaymentDto ecommercePaymentDto)
        {
            EcommercePaymentDto = ecommercePaymentDto;
        }

        public EcommercePaymentDto EcommercePaymentDto { get; set; }
    }

    public class UpdateEcommercePaymentCommandHandler : IRequestHandler<UpdateEcommercePaymentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public UpdateEcommercePaymentCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateEcommercePaymentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var existing = await worker.Session.Query<EcommercePayment>().FirstOrDefaultAsync(x => x.Id == request.EcommercePaymentDto.Id, cancellationToken);
                if (existing == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.Item_with_id_0_does_not_exist, request.EcommercePaymentDto.Id));
                }

                // Only PaymentName, PaymentWay, Source and SourceDetails are copied. Null values
                // in the DTO overwrite stored ones, and every other property of the payment keeps
                // its stored value.
                existing.PaymentName = request.EcommercePaymentDto.PaymentName;
                existing.PaymentWay = request.EcommercePaymentDto.PaymentWay;
                existing.Source = request.EcommercePaymentDto.Source;
                existing.SourceDetails = request.EcommercePaymentDto.SourceDetails;
                await worker.Session.UpdateAsync(existing, cancellationToken);

                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
