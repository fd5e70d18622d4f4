// Stand-in for RazorEngine (the version served on NuGet, 3.3.0, has no RazorEngineService): the configuration that ZalmeMex.Api Startup builds before
// RazorEngineService.Create.
namespace RazorEngine.Configuration
{
    public class TemplateServiceConfiguration
    {
        /// <summary>
        /// Puts the template source into compilation errors.
        /// </summary>
        public bool Debug { get; set; }
    }
}
