using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    public class GenerateInpostLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateInpostLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    /// <summary>
    /// Downloads the PDF label of the document's InPost shipment in the configured size and
    /// returns it as one Base64 string.
    /// </summary>
    public class GenerateInpostLabelCommandHandler : IRequestHandler<GenerateInpostLabelCommand, ICollection<string>>
    {
        private readonly IMediator _mediator;

        public GenerateInpostLabelCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<ICollection<string>> Handle(GenerateInpostLabelCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new InpostConfigQuery(), cancellationToken);
            var document = request.CourierDocument;

            // The shipment id is set only by PrepareInpostBoxCommand, so a label cannot be asked for
            // a document InPost does not know yet.
            if (string.IsNullOrEmpty(document.InPostId))
            {
                throw new WmsException(ErrorMessages.RequestFailed);
            }

            var client = Client.GetInpostClient(config);
            var req = new RestRequest($"v1/shipments/{document.InPostId}/label", Method.GET);
            req.AddParameter("format", "pdf", ParameterType.QueryString);
            req.AddParameter("type", config.TypeLabel.ToString(), ParameterType.QueryString);
            var response = await client.ExecuteAsync(req, cancellationToken);

            if (!response.IsSuccessful)
            {
                throw new WmsException(ErrorMessages.RequestFailed + response.Content);
            }

            return new List<string> { Convert.ToBase64String(response.RawBytes) };
        }
    }
}
