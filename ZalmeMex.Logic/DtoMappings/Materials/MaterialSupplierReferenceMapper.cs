/*
 * Maps a supplier's reference and name for a material to its DTO and back.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialSupplierReferenceMapper
    {
        public static MaterialSupplierReferenceDto MapToDto(this MaterialSupplierReference model)
        {
            // Material and supplier are both embedded with FetchAll = false, so their nested
            // content follows that setting rather than any caller filter.
            return new MaterialSupplierReferenceDto
            {
                Id = model.Id,
                Reference = model.Reference,
                Name = model.Name,
                Description = model.Description,
                Material = Materials.MaterialMapper.MapToDto(model.Material, new MaterialFilterDto { FetchAll = false }),
                Supplier = Deliveries.SupplierMapper.MapToDto(model.Supplier, new ServiceInterfaces.SupplierService.SupplierFilterDto { FetchAll = false })                
                
            };
        }

        /// <summary>
        /// Updates the three text fields; links and Id are untouched.
        /// </summary>
        public static void MapToDomain(this MaterialSupplierReferenceDto dto, MaterialSupplierReference model)
        {
            model.Description = dto.Description;
            model.Name = dto.Name;
            model.Reference = dto.Reference;
        }
    }
}
