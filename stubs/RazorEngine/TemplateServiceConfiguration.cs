// Stand-in for RazorEngine (not served on NuGet): the configuration that ZalmeMex.Api Startup builds before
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
