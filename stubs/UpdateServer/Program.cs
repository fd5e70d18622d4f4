// Stand-in for the maker's update and news server, which cannot be reached here: serves the files of
// its folder files/ as they lie, the update manifest under /downloads/wms/version.txt and the news
// feed (Atom) under /feed/atom/. Listens on http://127.0.0.1:48280 unless --urls says otherwise.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.FileProviders;

namespace UpdateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:48280");
            var app = builder.Build();

            var files = new PhysicalFileProvider(Path.Combine(AppContext.BaseDirectory, "files"));
            var contentTypes = new FileExtensionContentTypeProvider();
            contentTypes.Mappings[".xml"] = "application/atom+xml";
            var defaultFiles = new DefaultFilesOptions { FileProvider = files };
            defaultFiles.DefaultFileNames.Clear();
            defaultFiles.DefaultFileNames.Add("index.xml");
            app.UseDefaultFiles(defaultFiles);
            app.UseStaticFiles(new StaticFileOptions { FileProvider = files, ContentTypeProvider = contentTypes });
            app.Run();
        }
    }
}
