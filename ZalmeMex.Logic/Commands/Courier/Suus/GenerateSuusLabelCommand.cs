/*
 * Fetches a shipping label for a courier document that already has tracking numbers, from the Suus
 * SOAP service. The handler loads the stored Suus settings through the mediator. It then opens a
 * transport-secured basic HTTP binding to the configured API address and calls getDocument with
 * the stored credentials, the configured label type, the document number and the tracking numbers.
 * On success the returned document string is wrapped in a one-element list; otherwise the
 * service's return description is raised as a WmsException.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Suus;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Suus
{
    public class GenerateSuusLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateSuusLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    public class GenerateSuusLabelCommandHandler : IRequestHandler<GenerateSuusLabelCommand, ICollection<string>>
    {
        private readonly IMediator _mediator;

        public GenerateSuusLabelCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<ICollection<string>> Handle(GenerateSuusLabelCommand request, CancellationToken cancellationToken)
        {
            var suusConfig = await _mediator.Send(new SuusConfigQuery(), cancellationToken);

            var wcfBasicAuthBinding = new BasicHttpBinding();
            wcfBasicAuthBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            // Raised to 20,000,000 bytes because the binding's default limit of 65,536 bytes would
            // reject larger label responses.
            wcfBasicAuthBinding.MaxReceivedMessageSize = 20000000L;
            var client = new ServicePortClient(wcfBasicAuthBinding, new EndpointAddress(suusConfig.AddressApi));
            var result = client.getDocumentAsync(new getDocumentRequest
            {
                auth = new Auth
                {
                    login = suusConfig.Login,
                    password = suusConfig.Password
                },
                document = suusConfig.LabelType.ToString(),
                reference = request.CourierDocument.Number,
                shipmentNo = request.CourierDocument.TrackingNumbers
            });
            // Blocks until the service call finishes; a failed call surfaces from Task.Wait as an
            // AggregateException wrapping the service fault.
            result.Wait();
            var response = result.Result;
            // Only the success flag decides the outcome; on failure nothing from the response is
            // returned except returnDesc as the exception message.
            if (response.result.success)
            {
                return new List<string>{ response.document};
            }
            throw new WmsException(response.result.returnDesc);
        }
    }
}
