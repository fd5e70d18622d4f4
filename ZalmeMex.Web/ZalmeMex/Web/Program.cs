using DevExpress.Blazor.Localization;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Helpers;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web;

/// <summary>
/// The Blazor Server host: Razor pages for _Host, the Blazor hub, and per circuit the API client,
/// browser storage, toasts and the request handler. The API address is the setting "ApiUrl".
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        // The framework's scripts (_framework/blazor.server.js) and the stand-ins' files are
        // static web assets; run from the build output they are found through its manifest in
        // every environment, not only in Development.
        builder.WebHost.UseStaticWebAssets();

        builder.Services.AddRazorPages();
        builder.Services.AddServerSideBlazor();
        builder.Services.AddSingleton<IDxLocalizationService, LocalizationService>();
        builder.Services.AddScoped<StorageFactory>();
        builder.Services.AddScoped<ToastService>();
        builder.Services.AddScoped<ClientProvider>();
        builder.Services.AddScoped<RequestHandler>();

        var app = builder.Build();

        if (!app.Environment.IsDevelopment())
        {
            app.UseExceptionHandler("/Error");
        }

        app.UseStaticFiles();
        app.UseRouting();
        app.MapBlazorHub();
        app.MapFallbackToPage("/_Host");

        app.Run();
    }
}
