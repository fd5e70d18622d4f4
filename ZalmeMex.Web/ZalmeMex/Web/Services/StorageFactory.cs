using System.Text.Json;
using Microsoft.JSInterop;

namespace ZalmeMex.Web.Services;

/// <summary>
/// The browser's local storage and cookies, reached through JS interop (wwwroot/js/site.js).
/// Local values are kept as JSON text; cookies keep a string as it is (the API token cookie is
/// also read by the server from the page request).
/// </summary>
public class StorageFactory
{
    public StorageFactory(IJSRuntime jsRuntime, IConfiguration configuration)
    {
        Locals = new BrowserStorage(jsRuntime, "zalmeMexStorage.local", true);
        Cookies = new BrowserStorage(jsRuntime, "zalmeMexStorage.cookies", false, configuration["Auth:CookieDomain"]);
    }

    public BrowserStorage Locals { get; }
    public BrowserStorage Cookies { get; }
}

public class BrowserStorage
{
    private readonly IJSRuntime _jsRuntime;
    private readonly string _store;
    private readonly bool _json;
    private readonly string _domain;

    public BrowserStorage(IJSRuntime jsRuntime, string store, bool json, string domain = null)
    {
        _jsRuntime = jsRuntime;
        _store = store;
        _json = json;
        _domain = string.IsNullOrEmpty(domain) ? null : domain;
    }

    /// <summary>
    /// A stored text that is not JSON (a cookie set by another program) is handed back as it is
    /// when a string is asked for.
    /// </summary>
    public async Task<T> GetItem<T>(string key)
    {
        var text = await _jsRuntime.InvokeAsync<string>(_store + ".get", key);
        if (text == null)
        {
            return default;
        }
        try
        {
            return JsonSerializer.Deserialize<T>(text);
        }
        catch (JsonException) when (typeof(T) == typeof(string))
        {
            return (T)(object)text;
        }
    }

    public async Task SetItem<T>(string key, T value)
    {
        var text = !_json && value is string raw ? raw : JsonSerializer.Serialize(value);
        await _jsRuntime.InvokeVoidAsync(_store + ".set", key, text, _domain);
    }

    public async Task RemoveItem(string key)
    {
        await _jsRuntime.InvokeVoidAsync(_store + ".remove", key, _domain);
    }
}
