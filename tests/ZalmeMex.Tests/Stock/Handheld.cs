using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZalmeMex.Api.Client.Interfaces;

namespace ZalmeMex.Tests.Stock
{
    /// <summary>
    /// The handheld client is not in the tree and ZalmeMex.Api.Client has no interface for some of its routes: these
    /// are called as the handheld does, over HTTP with the session token the project's client signs
    /// in with.
    /// </summary>
    public sealed class Handheld : IDisposable
    {
        private readonly HttpClient _http;

        private Handheld(HttpClient http) => _http = http;

        public static async Task<Handheld> SignInAsync(ApiServer server)
        {
            string token = null;
            await server.Client().WithSessionAuth(ApiServer.AdminLogin, ApiServer.AdminPassword, null, t => token = t)
                .ApiClientFactory.Create<IUserClient>().AuthenticatedUser();
            var http = new HttpClient { BaseAddress = new Uri(server.Url) };
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return new Handheld(http);
        }

        /// <summary>Sends the request; a refused one throws with the server's answer.</summary>
        public async Task<T> SendAsync<T>(HttpMethod method, string pathAndQuery)
        {
            using var response = await _http.SendAsync(new HttpRequestMessage(method, pathAndQuery));
            var body = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"{(int)response.StatusCode} {pathAndQuery}: {body}");
            return JsonConvert.DeserializeObject<T>(body);
        }

        public Task PutAsync(string pathAndQuery) => SendAsync<object>(HttpMethod.Put, pathAndQuery);

        public void Dispose() => _http.Dispose();
    }
}
