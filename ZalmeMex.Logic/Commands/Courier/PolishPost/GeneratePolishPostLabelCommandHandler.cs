/*
 * Fetches printable address labels for a courier document that has already been sent as an
 * envelope. The endpoint and credentials come from PolishPostConfigQuery. The handler opens a SOAP
 * client over HTTPS with username credentials carried in the message. It lists the guids of the
 * envelope's parcels, then asks for all of them to be printed into one file. A service error
 * becomes a WmsException; otherwise each print result is returned Base64-encoded.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class GeneratePolishPostLabelCommandHandler : IRequestHandler<GeneratePolishPostLabelCommand, ICollection<string>>
    {
        private readonly IMediator _mediator;

        public GeneratePolishPostLabelCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<ICollection<string>> Handle(GeneratePolishPostLabelCommand request, CancellationToken cancellationToken)
        {
            var polishPostConfigDto = await _mediator.Send(new PolishPostConfigQuery(), cancellationToken);

            // Both buffer limits are raised to 1MB because the reply carries label files; a reply
            // larger than MaxReceivedMessageSize makes the WCF call fail.
            var binding = new BasicHttpBinding
            {
                MaxBufferSize = 1000000, // 1MB
                MaxReceivedMessageSize = 1000000, // 1MB
                Security =
                {
                    Mode = BasicHttpSecurityMode.TransportWithMessageCredential,
                    Transport = new HttpTransportSecurity
                    {
                        ClientCredentialType = HttpClientCredentialType.Basic
                    }
                }
            };

            var client = new ElektronicznyNadawcaClient(binding, new EndpointAddress(polishPostConfigDto.AddressApi));

            client.ClientCredentials.UserName.UserName = polishPostConfigDto.Username;
            client.ClientCredentials.UserName.Password = polishPostConfigDto.Password;

            // TrackingNumbers holds the envelope id that PreparePolishPostBoxCommandHandler stored
            // after sending. A null value converts to 0, and non-numeric text throws
            // FormatException.
            var items = await client.getEnvelopeContentShortAsync(new getEnvelopeContentShort
            {
                idEnvelope = System.Convert.ToInt32(request.CourierDocument.TrackingNumbers)
            });

            var response = await client.getPrintForParcelAsync(new getPrintForParcel
            {
                guid = items.getEnvelopeContentShortResponse1.Select(x => x.guid).ToArray(),
                type = new PrintType()
                {
                    kind = PrintKindEnum.ADDRESS_LABEL,
                    method = PrintMethodEnum.ALL_PARCELS_IN_ONE_FILE
                }
            });

            // The error array is checked before printResult is read, so a reply that reports
            // errors never reaches the encoding step.
            if (response.getPrintForParcelResponse.error != null && response.getPrintForParcelResponse.error.Length > 0)
            {
                var listError = response.getPrintForParcelResponse.error.Select(x => $"Numer: {x.errorNumber} \tOpis: {x.errorDesc}");
                throw new WmsException(string.Join("\n", listError));
            }

            // Each print's bytes are Base64-encoded, so callers receive plain strings, one per
            // entry in printResult.
            return response.getPrintForParcelResponse.printResult.Select(x => System.Convert.ToBase64String(x.print)).ToList();
        }
    }
}
