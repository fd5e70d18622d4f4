/*
 * Request that carries only the Id of the e-commerce payment to delete and returns Unit.
 */
using ZalmeMex.Logic.Mediator;
using MediatR;

namespace ZalmeMex.Logic.Commands.Ecommerce.Payment
{
    public class DeleteEcommercePaymentCommand : UserRequest <Unit>
    {
        public DeleteEcommercePaymentCommand(long ecommercePaymentId)
        {
            EcommercePaymentId = ecommercePaymentId;
        }

        public long EcommercePaymentId { get; set; }
    }
}
