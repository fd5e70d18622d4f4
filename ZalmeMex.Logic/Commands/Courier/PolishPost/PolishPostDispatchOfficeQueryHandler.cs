/*
 * Lists the posting offices available to the account in the request's configuration, without
 * reading any stored settings. A SOAP client is built from that configuration with HTTPS transport
 * and credentials in the message. The service's office list is sorted by office identifier, and
 * each entry is turned into one string: the identifier and the print name, separated by a space.
 */
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class PolishPostDispatchOfficeQueryHandler : IRequestHandler<PolishPostDispatchOfficeQuery, System.Collections.Generic.IList<string>>
    {
        public async Task<System.Collections.Generic.IList<string>> Handle(PolishPostDispatchOfficeQuery request, CancellationToken cancellationToken)
        {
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

            var client = new ElektronicznyNadawcaClient(binding, new EndpointAddress(request.Config.AddressApi));

            client.ClientCredentials.UserName.UserName = request.Config.Username;
            client.ClientCredentials.UserName.Password = request.Config.Password;

            var response = await client.getUrzedyNadaniaAsync(new getUrzedyNadania());

            // Sorting by urzadNadania gives a stable, identifier-ordered list no matter what order
            // the service returns.
            var items = response.getUrzedyNadaniaResponse1.OrderBy(x => x.urzadNadania);

            // Example: an office with identifier 123 and print name X becomes "123 X".
            return items.Select(x => $"{x.urzadNadania} {x.nazwaWydruk}").ToList();
        }
    }
}
