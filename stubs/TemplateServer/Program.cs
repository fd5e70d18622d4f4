// Stand-in for the vendor's server: GET /api/v1/templates/sync answers the synchronisation of
// predefined report templates with the templates of its own folder, and
// GET /api/v1/sql-queries the synchronisation of predefined SQL queries with the queries of
// its own folder. Each file "<ReportDataType>.<Name>.html" in the templates folder
// (Templates:Folder, default "templates" beside the program) is one predefined template: its name,
// its data type and its single-page Razor text. Each file "<Reference>.<Name>.sql" in the queries
// folder (Queries:Folder, default "queries") is one query: its reference, its name, a first line
// "-- <description>" and its SQL.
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
            var queries = builder.Configuration.GetValue("Queries:Folder", Path.Combine(AppContext.BaseDirectory, "queries"));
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
                    Predefined = true,
                };
            }).ToList()));

            app.MapGet("/api/v1/sql-queries", () => Results.Json(Directory.GetFiles(queries, "*.sql").OrderBy(f => f).Select(file =>
            {
                var name = Path.GetFileNameWithoutExtension(file);
                var dot = name.IndexOf('.');
                var lines = File.ReadAllLines(file);
                return new { Reference = name.Substring(0, dot), Name = name.Substring(dot + 1), Description = lines[0].TrimStart('-', ' '), Query = string.Join("\n", lines.Skip(1)) };
            }).ToList()));

            app.Run();
        }
    }
}
