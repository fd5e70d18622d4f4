/*
 * Declares a parameterless request that asks for a collection of material feature DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    public class MaterialFeatureQuery : UserRequest<ICollection<MaterialFeatureDto>>
    {
    }
}
