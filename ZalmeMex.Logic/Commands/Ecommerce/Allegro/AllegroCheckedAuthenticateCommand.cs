/*
 * Polls Allegro's token endpoint once with the device code from an earlier device authorization,
 * and updates the caller's DTO with the result. On success it stores the access token, the refresh
 * token and their expiry times. If the user has not confirmed yet, it keeps the device data so the
 * caller can poll again. Any other error clears the device data, so a new authorization has to be
 * started with AllegroAuthenticateCommand.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Common.License;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroCheckedAuthenticateCommand : UserRequest<AllegroConfigAuthorizationDto>
    {
        public AllegroCheckedAuthenticateCommand(AllegroConfigAuthorizationDto config)
        {
            Config = config;
        }
        public AllegroConfigAuthorizationDto Config { get; set; }
    }


    internal class AllegroCheckedAuthenticateCommandHandler : IRequestHandler<AllegroCheckedAuthenticateCommand, AllegroConfigAuthorizationDto>
    {
        readonly DbSettingRepository _setting;
        readonly UnitOfWorkFactory _factory;

        public AllegroCheckedAuthenticateCommandHandler(DbSettingRepository setting, UnitOfWorkFactory factory)
        {
            _setting = setting;
            _factory = factory;
        }


        public async Task<AllegroConfigAuthorizationDto> Handle(AllegroCheckedAuthenticateCommand request, CancellationToken cancellationToken)
        {
            // The DTO passed in the request is changed in place and returned, so the caller's own
            // instance carries the new token, message and cleared fields.
            AllegroConfigAuthorizationDto allegroConfigAutorization = request.Config;

            string apiUrl = null;
            using (var worker = _factory.Create(true))
            {
                apiUrl = _setting.FindByName(DbSettingEnum.AllegroUrlAuthentication).Value;
            }

            var clientW2 = new RestClient(apiUrl);
            clientW2.AddDefaultHeader("Authorization", "Basic " + Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(ApplicationInfo.AllegroClientId + ":" + ApplicationInfo.AllegroClientSecret)));

            var request2 = new RestRequest("token", Method.POST);
            // This is the grant type of the OAuth 2.0 Device Authorization Grant (RFC 8628), used
            // to exchange the device code for tokens.
            request2.AddParameter("grant_type", "urn:ietf:params:oauth:grant-type:device_code");
            request2.AddParameter("device_code", allegroConfigAutorization.DriveId);

            var response2 = await clientW2.ExecuteAsync(request2, cancellationToken);
            // The body is parsed before the status is checked, so error replies must also be JSON;
            // a body that is not JSON makes Parse throw.
            JObject json = JObject.Parse(response2.Content);
            if (response2.StatusCode == System.Net.HttpStatusCode.OK)
            {
                allegroConfigAutorization.DriveId = null;
                allegroConfigAutorization.UrlVerification = null;
                allegroConfigAutorization.Token = json["access_token"].ToString();
                var d = DateTime.Now;
                // The expiry uses local time. With expires_in 43200 at 08:00:00, d becomes
                // 20:00:00, and the next line stores 19:59:00, so the token is treated as expired
                // one minute early.
                d = d.AddSeconds(Convert.ToInt32(json["expires_in"].ToString()));
                allegroConfigAutorization.TokenExpires = d.AddMinutes(-1);
                allegroConfigAutorization.TokenRefresh = json["refresh_token"].ToString();
                d = DateTime.Now;
                d = d.AddMonths(3);
                // The refresh token's expiry is not read from the response; it is fixed at three
                // months from now, minus one minute.
                allegroConfigAutorization.TokenRefreshExpires = d.AddMinutes(-1);
                allegroConfigAutorization.Message = ZalmeMex.Resources.Messages.AuthorizationConfirmed;

                return allegroConfigAutorization;
            }

            var error = json["error"].ToString();
            // These two errors mean the user has not finished confirming yet. DriveId and
            // UrlVerification are kept, so the same DTO can be sent again later.
            if (error == "authorization_pending" || error == "slow_down")
            {
                allegroConfigAutorization.Message = ZalmeMex.Resources.Messages.NoConfirmationOfAuthorization;
                return allegroConfigAutorization;
                
            }
            
            // Any other error, such as an expired or denied device code, clears the device data,
            // so polling cannot go on with it.
            allegroConfigAutorization.DriveId = null;
            allegroConfigAutorization.UrlVerification = null;
            allegroConfigAutorization.Message = ZalmeMex.Resources.Messages.ConfirmationErrorRetryAuthorizations;

            return allegroConfigAutorization;
        }
    }
}
