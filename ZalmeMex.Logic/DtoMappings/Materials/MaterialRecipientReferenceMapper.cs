/*
 * Maps a recipient's own reference for a material to its DTO and back, embedding material and
 * recipient summaries on the way out.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.DtoMappings.Materials
{
    public static class MaterialRecipientReferenceMapper
    {
        public static MaterialRecipientReferenceDto MapToDto(this MaterialRecipientReference model)
        {
            // The material summary switches off six fetch flags and the recipient uses FetchAll =
            // false, keeping both nested objects shallow.
            return new MaterialRecipientReferenceDto
            {
                Id = model.Id,
                Material = Materials.MaterialMapper.MapToDto(model.Material, new MaterialFilterDto { FetchTaxRate = false, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = false, FetchExternalWarehouse = false }),
                Reference = model.Reference,
                Recipient = Recipients.RecipientMapper.MapToDto(model.Recipient, new ServiceInterfaces.RecipientService.RecipientFilterDto { FetchAll = false }),
                Name = model.Name,
                Description = model.Description

            };
        }

        /// <summary>
        /// Updates only the three text fields; the material and recipient links and Id stay as they
        /// are.
        /// </summary>
        public static void MapToDomain(this MaterialRecipientReferenceDto dto, MaterialRecipientReference model)
        {
            model.Description = dto.Description;
            model.Name = dto.Name;
            model.Reference = dto.Reference;
        }
    }
}
