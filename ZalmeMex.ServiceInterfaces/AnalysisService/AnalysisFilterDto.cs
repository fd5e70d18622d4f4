/*
 * Plain filter that holds a single document name and carries no data contract attributes.
 */
namespace ZalmeMex.ServiceInterfaces.AnalysisService
{
    public class AnalysisFilterDto
    {
        public string NameDocument { get; set; }
    }
}
