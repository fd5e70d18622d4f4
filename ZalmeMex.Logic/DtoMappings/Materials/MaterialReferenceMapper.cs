/*
 * Maps a material reference entry, together with its reference type, to its DTO and back.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;


namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialReferenceMapper
    {
        public static MaterialReferenceDto MapToDto(this MaterialReference model)
        {
            // Material is embedded with six fetch flags off, and ReferenceType goes through
            // ReferenceTypeMapper with no null check here.
            return new MaterialReferenceDto
            {
                Id = model.Id,
                Reference = model.Reference,
                Name = model.Name,
                Description = model.Description,
                AdditionalInfo = model.AdditionalInfo,
                Material = Materials.MaterialMapper.MapToDto(model.Material, new MaterialFilterDto { FetchTaxRate = false, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = false, FetchExternalWarehouse = false }),
                ReferenceType = ReferenceTypeMapper.MapToDto(model.ReferenceType)
            };
        }

        /// <summary>
        /// Writes back the four text fields only; Material, ReferenceType and Id are not changed,
        /// so the entity keeps its links.
        /// </summary>
        public static void MapToDomain(this MaterialReferenceDto dto, MaterialReference model)
        {
            model.Reference = dto.Reference;
            model.Name = dto.Name;
            model.Description = dto.Description;
            model.AdditionalInfo = dto.AdditionalInfo;
        }
    }


}
