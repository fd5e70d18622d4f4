/*
 * Request for the product demand report, carrying the products, recipe versions and quantities to
 * expand into raw material needs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class ProductDemandReportQuery : UserRequest<ICollection<MaterialDto>>
    {
        public ICollection<MaterialRecipeDto> MaterialRecipeDtoList { get; set; }

        public ProductDemandReportQuery(ICollection<MaterialRecipeDto> materialRecipeDtoList)
        {
            MaterialRecipeDtoList = materialRecipeDtoList;
        }
    }
}
