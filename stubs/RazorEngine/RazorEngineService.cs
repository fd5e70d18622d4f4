// Stand-in for RazorEngine (the version served on NuGet, 3.3.0, has no RazorEngineService): the service that ZalmeMex.Api Startup registers and ZalmeMex.Logic
// GenerateHtmlReportCommandHandler renders report templates with. Compilation, caching by key and
// rendering are handed on to RazorLight.
using System;
using RazorEngine.Configuration;
using RazorLight;

namespace RazorEngine.Templating
{
    public interface IRazorEngineService
    {
        /// <summary>
        /// Compiles the template under the key on first use, then renders it with the model and
        /// view bag. A key already compiled is rendered from the cache.
        /// </summary>
        string RunCompile(string templateSource, string name, Type modelType = null, object model = null, DynamicViewBag viewBag = null);
    }

    public static class RazorEngineService
    {
        public static IRazorEngineService Create(TemplateServiceConfiguration config)
        {
            var engine = new RazorLightEngineBuilder()
                .UseNoProject()
                .UseMemoryCachingProvider()
                .EnableDebugMode(config.Debug)
                .Build();
            return new RazorLightService(engine);
        }

        private class RazorLightService : IRazorEngineService
        {
            private readonly RazorLightEngine _engine;

            public RazorLightService(RazorLightEngine engine)
            {
                _engine = engine;
            }

            public string RunCompile(string templateSource, string name, Type modelType = null, object model = null, DynamicViewBag viewBag = null)
            {
                return _engine.CompileRenderStringAsync(name, templateSource, model, viewBag?.ToExpando())
                    .GetAwaiter()
                    .GetResult();
            }
        }
    }
}
