/*
 * Request for the Allegro transaction id behind a payment id; it carries the account config and an
 * optional process reporter, null by default, and resolves to a string.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Common.Logging;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroDownloadTransactionIdCommand : UserRequest<string>
    {
        public AllegroDownloadTransactionIdCommand(AllegroConfigDto config, string paymentId, IProcessReporter processReporter = null)
        {
            Config = config;
            PaymentId = paymentId;
            ProcessReporter = processReporter;
        }

        public AllegroConfigDto Config { get; }

        public string PaymentId { get; }

        public IProcessReporter ProcessReporter { get; }
    }
}
