/*
 * Fetches printable labels for a courier document. It gets the courier settings through the
 * mediator, builds credentials and a SOAP client from them, and asks the service for labels for
 * the document's tracking numbers. It returns the label data strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    public class GenerateDhlLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateDhlLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
    
    public class GenerateDhlLabelCommandHandler : IRequestHandler<GenerateDhlLabelCommand, ICollection<string>>
    {
        private readonly IMediator _mediator;

        public GenerateDhlLabelCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }


        public async Task<ICollection<string>> Handle(GenerateDhlLabelCommand request, CancellationToken cancellationToken)
        {
            // If no setting is stored, the config is a default DTO, so the credentials and URL
            // below may be empty.
            var dhlConfig = await _mediator.Send(new DhlConfigQuery(), cancellationToken);
            var authData = new AuthData
            {
                username = dhlConfig.Username,
                password = dhlConfig.Password
            };
            // The endpoint choice gives the HTTPS transport binding, and the address comes from
            // ServiceUrl instead of the client's built-in default.
            var client = new DHL24WebapiPortClient(DHL24WebapiPortClient.EndpointConfiguration.DHL24WebapiPort, dhlConfig.ServiceUrl);
            var itemToPrint = new ItemToPrint
            {
                labelType = dhlConfig.LabelType.ToString(),
                shipmentId = request.CourierDocument.TrackingNumbers
            };

            var result = await client.getLabelsAsync(authData, new[] {itemToPrint});

            // Copies one labelData string per returned label, keeping the service's order.
            return new List<string>(result.getLabelsResult.Select(x => x.labelData));
        }
    }
}
