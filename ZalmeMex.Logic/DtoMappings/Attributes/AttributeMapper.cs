/*
 * Extension methods that convert attribute definitions between the entity and its DTO.
 */
namespace ZalmeMex.Logic.DtoMappings.Attributes {
    using System;
    using ZalmeMex.DataModel.Attributes;
    using ZalmeMex.ServiceInterfaces.AttributeService;
    using Attribute = ZalmeMex.DataModel.Attributes.Attribute;

    public static class AttributeMapper {
		/// <summary>
		/// Each call assigns a fresh random newId, so mapping the same attribute twice gives
		/// different newId values.
		/// </summary>
		public static AttributeDto MapToDto(this Attribute model) {
			return new AttributeDto {
				Id = model.Id,
				Name = model.Name,
				AttributeType = model.AttributeType,
				DocumentType = model.DocumentType,
				Required = model.Required,
                newId = Guid.NewGuid()
			};
		}

		/// <summary>
		/// Copies Id as well, so the entity takes its identity from the DTO.
		/// </summary>
		public static void MapToDomain(this AttributeDto dto, Attribute model) {
			model.Id = dto.Id;
			model.Name = dto.Name;
			model.DocumentType = dto.DocumentType;
			model.AttributeType = dto.AttributeType;
			model.Required = dto.Required;
		}
	}
}
