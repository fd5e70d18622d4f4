/*
 * Exercises first-run setup, sign-in and the trial licence report against a test API host. The
 * setup tests start their own server with ApiServer.Start, so each begins with an unset database,
 * while the sign-in and licence tests reuse the awaited ApiServer.Shared instance. UrlRecorder
 * sits in the HTTP handler chain of a WmsApiClient and records each request URL, so a test can
 * search those URLs for the password.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.License;

namespace ZalmeMex.Tests.Platform
{
    public class PlatformTests
    {
        [Fact]
        public async Task First_run_setup_creates_the_first_user_once()
        {
            using var server = ApiServer.Start();
            var setup = server.Client().ApiClientFactory.Create<ISetupClient>();
            Assert.False(await setup.IsSetup());

            await setup.Setup("boss", "secret1");

            Assert.True(await setup.IsSetup());
            var user = await server.Client("boss", "secret1").ApiClientFactory.Create<IUserClient>().AuthenticatedUser();
            Assert.Equal("boss", user.Login);
            // Once the first Setup has succeeded, a second call with a different login must end in
            // WmsException.
            await Assert.ThrowsAsync<WmsException>(() => setup.Setup("other", "secret2"));
        }

        [Fact]
        public async Task First_run_setup_sends_the_password_in_the_body_not_in_the_url()
        {
            using var server = ApiServer.Start();
            var urls = new List<string>();
            // UrlRecorder is placed in front of the client's default handler, so every request
            // this client sends passes through it and has its URL recorded before it goes on.
            var client = new WmsApiClient(server.Url, true, new UrlRecorder(urls) { InnerHandler = WmsApiClient.DefaultHttpClientHeader });

            await client.ApiClientFactory.Create<ISetupClient>().Setup("boss", "secret1");

            Assert.DoesNotContain(urls, x => x.Contains("secret1"));
            var user = await server.Client("boss", "secret1").ApiClientFactory.Create<IUserClient>().AuthenticatedUser();
            Assert.Equal("boss", user.Login);
        }

        private sealed class UrlRecorder : DelegatingHandler
        {
            private readonly List<string> _urls;

            public UrlRecorder(List<string> urls) => _urls = urls;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The full URI is recorded, query string included, because a password sent as a
                // query parameter would appear there.
                _urls.Add(request.RequestUri.ToString());
                return base.SendAsync(request, cancellationToken);
            }
        }

        [Fact]
        public async Task Sign_in_refuses_a_wrong_password()
        {
            var server = await ApiServer.Shared;
            var users = server.Client(ApiServer.AdminLogin, "wrong").ApiClientFactory.Create<IUserClient>();
            await Assert.ThrowsAnyAsync<UnauthorizedException>(() => users.AuthenticatedUser());
        }

        [Fact]
        public async Task Without_a_stored_licence_the_server_reports_a_30_day_trial()
        {
            var server = await ApiServer.Shared;
            var site = server.AdminClient().ApiClientFactory.Create<ISiteClient>();

            var licence = await site.Licence();

            Assert.Equal(LicenceType.Test, licence.LicenceType);
            Assert.True(licence.Demo);
            Assert.False(licence.Expired);
            // ValidTo is compared with the local clock. A trial ending 30 days ahead, less the
            // seconds the test has already run, gives a value just under 30, which falls inside 29
            // to 30.01.
            Assert.InRange((licence.ValidTo - DateTime.Now).TotalDays, 29, 30.01);
            var info = await site.ApiInfo();
            Assert.Equal(ApplicationInfo.CurrentSchemaVersion, info.DatabaseCurrentSchemaVersion);
        }
    }
}
