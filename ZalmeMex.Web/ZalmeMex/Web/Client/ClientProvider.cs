using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Web.Services;

namespace ZalmeMex.Web.Client;

/// <summary>
/// The API client of one circuit (one browser tab). It calls the API at "ApiUrl" with the token
/// of the signed-in user, which the browser keeps in the cookie "zalmeMexApi" (the API's own
/// cookie name) and App hands over from the page request.
/// </summary>
public class ClientProvider
{
    public const string TokenCookie = "zalmeMexApi";

    private readonly string _apiUrl;
    private readonly StorageFactory _storageFactory;
    private readonly NavigationManager _navigationManager;
    private WmsApiClient _client;

    public ClientProvider(IConfiguration configuration, StorageFactory storageFactory, NavigationManager navigationManager)
    {
        _apiUrl = configuration["ApiUrl"];
        _storageFactory = storageFactory;
        _navigationManager = navigationManager;
    }

    public string Token { get; set; }

    private WmsApiClient Client => _client ??= new WmsApiClient(_apiUrl, false).WithTokenAuth(Token);

    /// <summary>
    /// A null requestTimeout keeps the factory's default timeout.
    /// </summary>
    public T Provide<T>(TimeSpan? requestTimeout = null, CancellationToken cancellationToken = default)
    {
        return Client.ApiClientFactory.Create<T>(requestTimeout, cancellationToken);
    }

    /// <summary>
    /// Runs a SELECT on the API; the rows come back with their values as text, by column name.
    /// </summary>
    public async Task<List<Dictionary<string, string>>> SqlQuery(string query)
    {
        var json = await Provide<ISqlClient>().Execute(query);
        return JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(json) ?? new List<Dictionary<string, string>>();
    }

    /// <summary>
    /// Signs in with the user's credentials (the first call does it) and keeps the token in the
    /// browser cookie.
    /// </summary>
    public async Task SignIn(string userName, string password)
    {
        string token = null;
        var client = new WmsApiClient(_apiUrl, false).WithSessionAuth(userName, password, null, value => token = value);
        await client.ApiClientFactory.Create<IUserClient>().AuthenticatedUser();
        _client = client;
        Token = token;
        await _storageFactory.Cookies.SetItem(TokenCookie, token);
    }

    public async Task Logout()
    {
        await _storageFactory.Cookies.RemoveItem(TokenCookie);
        Token = null;
        _client = null;
        _navigationManager.NavigateTo("/login", true);
    }
}
