/*
 * Request carrying the parameters for a material shipping analysis; they are set once in the
 * constructor and cannot be replaced afterwards.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class MaterialShippingAnalysisQuery : UserRequest<MaterialShippingAnalysisDto>
    {
        public MaterialShippingAnalysisQuery(MaterialShippingAnalysisParametersDto parameters)
        {
            Parameters = parameters;
        }

        public MaterialShippingAnalysisParametersDto Parameters { get; }
    }
}
