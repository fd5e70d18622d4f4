/*
 * Returns the access token stored in an Allegro account config, refreshing it first once its
 * expiry has passed. A refresh runs only on the machine named by the config's HostName, or on any
 * machine when that is empty. It posts a refresh_token grant with Basic client credentials to the
 * token host taken from the database, and saves the new tokens through SaveAllegroConfigCommand.
 * Failures are only reported, never thrown, so the stored token is returned in every case, whether
 * refreshed or not.
 */
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.License;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class AllegroGetTokenCommandHandler : IRequestHandler<AllegroGetTokenCommand, string>
    {
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _setting;
        private readonly UnitOfWorkFactory _factory;

        public AllegroGetTokenCommandHandler(IMediator mediator,
                                             DbSettingRepository settting,
                                             UnitOfWorkFactory factory
            )
        {
            _mediator = mediator;
            _setting = settting;
            _factory = factory;
        }

        public async Task<string> Handle(AllegroGetTokenCommand request, CancellationToken cancellationToken)
        {
            var configAuthorization = request.Config.AllegroConfigAuthorization;
            // A token whose expiry is still ahead is returned with no network call or save.
            if (DateTime.Now > configAuthorization.TokenExpires)
            {
                if (string.IsNullOrEmpty(request.Config.HostName) || request.Config.HostName == Environment.MachineName)
                {
                    string setting = string.Empty;
                    using (var worker = _factory.Create(true))
                    {
                        setting = _setting.FindByName(DbSettingEnum.AllegroApiHostToken).Value;
                    }
                    var client = new RestClient(setting);
                    client.AddDefaultHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ApplicationInfo.AllegroClientId + ":" + ApplicationInfo.AllegroClientSecret)));
                    var requestToken = new RestRequest("token", Method.POST);
                    requestToken.AddParameter("grant_type", "refresh_token");
                    requestToken.AddParameter("refresh_token", configAuthorization.TokenRefresh);
                    var response = client.Execute(requestToken);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var dataResponse = JObject.Parse(response.Content);
                        configAuthorization.Token = dataResponse["access_token"].ToString();
                        // A refresh at time T sets the expiry to T plus 11 hours 59 minutes, so
                        // the token is renewed before its 12 hours run out.
                        configAuthorization.TokenExpires = DateTime.Now.AddHours(12).AddMinutes(-1); // Alegro daje 12 godzin albo cześj az zakończy sie dzień
                        configAuthorization.TokenRefresh = dataResponse["refresh_token"].ToString();
                        // The refresh token's own expiry is set to three months less one minute.
                        configAuthorization.TokenRefreshExpires = DateTime.Now.AddMonths(3).AddMinutes(-1);
                        request.Config.AllegroConfigAuthorization = configAuthorization;
                        // The updated config is saved, so later calls start from the new token
                        // pair.
                        await _mediator.Send(new SaveAllegroConfigCommand(request.Config), cancellationToken);
                    }
                    else if (request.ProcessReporter != null)
                    {
                        // A rejected refresh leaves the old token in place and, when a reporter
                        // exists, reports that authorization has to be done again.
                        await request.ProcessReporter.ReportError(ErrorMessages.KeyRefreshingErrorPerformAuthorizationAgain + " " + request.Config.Name);
                    }
                }
                else if (request.ProcessReporter != null)
                {
                    // On any other machine no refresh is attempted, and only a hostname error is
                    // reported.
                    await request.ProcessReporter.ReportError(ErrorMessages.KeyRefreshErrorInvalidHostname + " " + request.Config.Name);
                }
            }
            return request.Config.AllegroConfigAuthorization.Token;
        }
    }
}
