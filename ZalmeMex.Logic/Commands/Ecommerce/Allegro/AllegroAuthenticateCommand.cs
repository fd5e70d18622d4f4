/*
 * Starts an OAuth device authorization with Allegro and returns the device code and a verification
 * link for the user to open. The handler reads the authentication base URL from a database setting
 * inside a short unit of work, then makes the HTTP call after that unit of work has closed. It
 * posts the client id to "device", authenticated with Basic credentials made from the
 * application's Allegro client id and secret. The device code it returns in DriveId is what
 * AllegroCheckedAuthenticateCommand later sends to "token".
 */
using MediatR;
using RestSharp;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Common.License;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroAuthenticateCommand : UserRequest<AllegroConfigAuthorizationDto>
    {
    }

    internal class AllegroAuthenticateCommandHandler : IRequestHandler<AllegroAuthenticateCommand, AllegroConfigAuthorizationDto>
    {
        readonly DbSettingRepository _setting;
        readonly UnitOfWorkFactory _factory;

        public AllegroAuthenticateCommandHandler(DbSettingRepository setting, UnitOfWorkFactory factory)
        {
            _setting = setting;
            _factory = factory;
        }


        public async Task<AllegroConfigAuthorizationDto> Handle(AllegroAuthenticateCommand request, CancellationToken cancellationToken)
        {
            string apiUrl = null;
            // The unit of work is only held while the URL setting is read, and it is disposed
            // before any network call.
            using (var worker = _factory.Create(true))
            {
                apiUrl = _setting.FindByName(DbSettingEnum.AllegroUrlAuthentication).Value;
            }

            var clientW2 = new RestClient(apiUrl);
            // The credentials are "clientId:clientSecret" encoded as UTF-8 and then Base64, as
            // Basic authentication requires.
            clientW2.AddDefaultHeader("Authorization", "Basic " + Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(ApplicationInfo.AllegroClientId + ":" + ApplicationInfo.AllegroClientSecret)));

            var request2 = new RestRequest("device", Method.POST);
            request2.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request2.AddParameter("client_id", ApplicationInfo.AllegroClientId);
            var response2 = await clientW2.ExecuteAsync(request2, cancellationToken);


            // Any status other than 200, including 400 or 401, stops the flow with an exception
            // and returns no DTO.
            if (response2.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new WmsException(ZalmeMex.Resources.Captions.Error + " User Code");
            }

            // If device_code or verification_uri_complete is missing, the JObject indexer yields
            // null and the ToString call throws a NullReferenceException.
            JObject json = JObject.Parse(response2.Content);
            return new AllegroConfigAuthorizationDto
            {
                DriveId = json["device_code"].ToString(),
                UrlVerification = json["verification_uri_complete"].ToString()
            };

        }
    }
}
