/*
 * Creates one e-commerce payment record and returns its Id. The command carries a payment DTO. Its
 * handler opens a unit of work, copies the DTO onto a new EcommercePayment through the mapper,
 * saves it through the session and calls Complete before returning the new Id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using MediatR;

namespace ZalmeMex.Logic.Commands.Ecommerce.Payment
{
    public class CreateEcommercePaymentCommand : UserRequest <long>
    {
        public CreateEcommercePaymentCommand(EcommercePaymentDto ecommercePaymentDto)
        {
            EcommercePaymentDto = ecommercePaymentDto;
        }

        public EcommercePaymentDto EcommercePaymentDto { get; set; }
    }

    public class CreateEcommercePaymentCommandHandler : IRequestHandler<CreateEcommercePaymentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        public CreateEcommercePaymentCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<long> Handle(CreateEcommercePaymentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {

                var model = new EcommercePayment();
                EcommercePaymentMapper.MapToModel(request.EcommercePaymentDto, model);
                await worker.Session.SaveAsync(model, cancellationToken);
                worker.Complete();
                // Id is read after SaveAsync, the call that gives the new entity its identifier in
                // the session.
                return model.Id;
            }
        }
    }
}
