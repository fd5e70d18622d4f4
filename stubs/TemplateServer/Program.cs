// Stand-in for the vendor's report-template server: GET /api/v1/templates/sync answers the
// synchronisation of predefined report templates (REP06) with the templates of its own folder.
// Each file "<ReportDataType>.<Name>.html" in the folder (Templates:Folder, default "templates"
// beside the program) is one template: its name, its data type and its single-page Razor text.
// The version and languages the API sends are accepted and not used.
using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace TemplateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var port = builder.Configuration.GetValue("Http:Port", 48191);
            var folder = builder.Configuration.GetValue("Templates:Folder", Path.Combine(AppContext.BaseDirectory, "templates"));
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));
            var app = builder.Build();

            app.MapGet("/api/v1/templates/sync", () => Results.Json(Directory.GetFiles(folder, "*.html").OrderBy(f => f).Select(file =>
            {
                var name = Path.GetFileNameWithoutExtension(file);
                var dot = name.IndexOf('.');
                return new
                {
                    Name = name.Substring(dot + 1),
                    ReportDataType = name.Substring(0, dot),
                    SinglePageTemplate = File.ReadAllText(file),
                };
            }).ToList()));

            app.Run();
        }
    }
}
