/*
 * Maps material e-commerce records to and from their DTOs. Toward the DTO, the material is nested
 * with tax rate and measurement unit requested and FetchAll off. Toward the domain, a fresh entity
 * is built with an empty Material, which is then filled from the DTO's nested material.
 */
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialEcommerceMapper
    {
        public static MaterialEcommerceDto MapToDto(this MaterialEcommerce model)
        {
            var item = new MaterialEcommerceDto()
            {
                Id = model.Id,
                EcommerceNumber = model.EcommerceNumber,
                Material = MaterialMapper.MapToDto(model.Material, new MaterialFilterDto { FetchAll = false, FetchTaxRate = true, FetchMeasurementUnit = true })
            };

            return item;
        }

        public static MaterialEcommerce MapToDomain(this MaterialEcommerceDto model)
        {
            var pointOfSale = new MaterialEcommerce
            {
                Id = model.Id,
                
                EcommerceNumber = model.EcommerceNumber,
                Material = new Material()
            };
            // Fills the Material instance created just above, so the returned entity carries the
            // DTO's material fields instead of a blank object.
            model.Material.MapToDomain(pointOfSale.Material);

            return pointOfSale;
        }
    }
}
