/*
 * Refreshes a sent courier document's status from the postal service. It loads the stored
 * configuration and builds a SOAP client with HTTPS transport and username credentials in the
 * message. It then queries the status of the envelope whose id is kept in TrackingNumbers. On
 * success, it reloads the document and saves the new status in a completed unit of work. Service
 * errors throw WmsException before anything is written, and package statuses are left unchanged.
 */
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class UpdatePolishPostPackageStatusCommandHandler : IRequestHandler<UpdatePolishPostPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public UpdatePolishPostPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdatePolishPostPackageStatusCommand request, CancellationToken cancellationToken)
        {
            var polishPostConfigDto = await _mediator.Send(new PolishPostConfigQuery(), cancellationToken);

            var binding = new BasicHttpBinding
            {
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

            // TrackingNumbers holds the envelope id stored when the envelope was sent. A null
            // value converts to 0, and non-numeric text throws FormatException.
            var response = await client.getEnvelopeStatusAsync(new getEnvelopeStatus
            {
                idEnvelope = System.Convert.ToInt32(request.CourierDocument.TrackingNumbers)
            });

            if (response.getEnvelopeStatusResponse.error != null && response.getEnvelopeStatusResponse.error.Length > 0)
            {
                var listError = response.getEnvelopeStatusResponse.error.Select(x => $"Numer: {x.errorNumber} \tOpis: {x.errorDesc}");
                throw new WmsException(string.Join("\n", listError));
            }
            
            // Only Statuses changes. The document is reloaded so the update runs on the entity
            // tracked by this unit of work, not on the request's copy.
            using (var worker = _factory.Create(false, true))
            {
                var document = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                // This is the same text form of envelopeStatus that
                // PreparePolishPostBoxCommandHandler writes, so both handlers store comparable
                // values.
                document.Statuses = response.getEnvelopeStatusResponse.envelopeStatus.ToString();
                await _courierDocumentRepository.UpdateAsync(document, cancellationToken);
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
