/*
 * Fetches the additional services that Geis offers for one shipping service and delivery country,
 * and returns them as a dictionary for selection. The handler asks the mediator for the stored
 * Geis configuration, builds a SOAP client on its service URL, and sends the configured language
 * and credentials with the request. It drops a fixed set of abbreviations from the reply before
 * building the dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Commands.Courier.Geis.Client;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    internal class GeisDownloadAdditionalServicesQueryHandler : IRequestHandler<GeisDownloadAdditionalServicesQuery, Dictionary<string, string>>
    {
        private readonly IMediator _mediator;

        /// <summary>
        /// These abbreviations are removed from every result, matched exactly and case-sensitively.
        /// </summary>
        private readonly List<string> _removeService = new List<string> { "COD", "VM", "POJ", "ROD", "DON" };

        public GeisDownloadAdditionalServicesQueryHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<Dictionary<string, string>> Handle(GeisDownloadAdditionalServicesQuery request, CancellationToken cancellationToken)
        {
            var geisConfig = await _mediator.Send(new GeisConfigQuery(), cancellationToken);
            GServiceClient gServiceClient = new GServiceClient(GServiceClient.EndpointConfiguration.BasicHttpBinding_IGService
                , geisConfig.ServiceUrl);
            RequestHeader header = new RequestHeader
            {
                Language = geisConfig.LanguageCommunication,
                CustomerCode = geisConfig.CustomerCode,
                Password = geisConfig.Password
            };
            // The service code is the enum value times ten; for example, a value of 3 is sent as
            // "30".
            var response = await gServiceClient.AddServiceListAsync(new RequestOfAddServiceRequestHUsxwOXq
            {
                Header = header,
                RequestObject = new AddServiceRequest
                {
                    Service = ((int)request.GeisService * 10).ToString(),
                    DeliveryCountry = request.CountryIsoCode
                }
            });
            // Returns null when the reply has no response object. Keys are "Code-Abbreviation" and
            // values are "Abbreviation - Description", so code "5" with abbreviation "X" gives key
            // "5-X". Duplicate keys make ToDictionary throw.
            return response.ResponseObject?
                .Where(x => !_removeService.Contains(x.Abbreviation))
                .ToDictionary(x => x.Code + "-" + x.Abbreviation, x => x.Abbreviation + " - " + x.Description);
        }
    }
}
