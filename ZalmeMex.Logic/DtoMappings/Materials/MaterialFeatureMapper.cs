/*
 * Builds a material feature DTO by copying Id, Reference, Description and Name from the entity.
 */
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialFeatureMapper
    {
        public static MaterialFeatureDto MapToDto(this MaterialFeature item)
        {
            return new MaterialFeatureDto
            {
                Id = item.Id,
                Reference = item.Reference,
                Description = item.Description,
                Name = item.Name
            };
        }
    }
}
