/*
 * Converts attribute values, which are stored as strings, to DTOs that also carry a typed copy
 * chosen by the attribute's type, and back again. Reading parses the string, while writing first
 * checks that the string parses for that type and then copies it unchanged. Both directions need
 * the attribute loaded.
 */
namespace ZalmeMex.Logic.DtoMappings.Attributes {
	using System;
	using ZalmeMex.Common.Enums.Attribute;
	using ZalmeMex.Common.Exceptions;
	using DataModel.Attributes;
	using Resources;
	using ServiceInterfaces.AttributeService;

	public static class AttributeValueMapper {
		public static AttributeValueDto MapToDto(this AttributeValue model) {
			var result = new AttributeValueDto {
				Id = model.Id,
				Name = model.Attribute.Name,
				DocumentType = model.DocumentType,
				Required = model.Attribute.Required,
				Attribute = model.Attribute.MapToDto(),
				DocumentId = model.DocumentId,
				Value = model.Value
			};
			// Only the property matching the type is filled; for example, Int with "42" sets
			// NumericValue to 42. A malformed value throws the parser's exception, and an unlisted
			// type throws ArgumentOutOfRangeException.
			switch (model.Attribute.AttributeType) {
				case AttributeType.Int: result.NumericValue = Convert.ToInt64(model.Value); break;
				case AttributeType.String: result.TextValue = model.Value; break;
                case AttributeType.Date: result.DateValue = Convert.ToDateTime(model.Value); break;
				case AttributeType.Boolean: result.BoolValue = Boolean.Parse(model.Value); break;
				case AttributeType.Decimal: result.DecimalValue = Decimal.Parse(model.Value); break;
				case AttributeType.DateTime: result.DateTimeValue = Convert.ToDateTime(model.Value); break;
				default: throw new ArgumentOutOfRangeException();
			}
			return result;
		}

		public static void MapToDomain(this AttributeValueDto dto, AttributeValue model) {
			// Validation runs before any assignment, so a rejected value leaves the entity
			// unchanged.
			CheckIfGivenValueCanConvert(dto.Attribute.AttributeType, dto.Value);
			model.Id = dto.Id;
			model.DocumentType = dto.DocumentType;
			model.DocumentId = dto.DocumentId;
			model.Value = dto.Value;
		}

		private static void CheckIfGivenValueCanConvert(AttributeType type, string value) {
			// String and unlisted types pass unchecked, and Date and DateTime share the
			// DateTime.TryParse check. A failure, such as "yes" for Boolean, raises WmsException
			// naming the type.
			switch (type) {
				case AttributeType.Int:
					if (!Int64.TryParse(value, out _)) {
						throw new WmsException(String.Format(Captions.Given_attribute_value_cant_be_converted_to_0, type.ToString()));
					}
					break;
                case AttributeType.Date:
				case AttributeType.DateTime:
					if (!DateTime.TryParse(value, out _)) {
						throw new WmsException(String.Format(Captions.Given_attribute_value_cant_be_converted_to_0, type.ToString()));
					}
					break;
				case AttributeType.Boolean:
					if (!Boolean.TryParse(value, out _)) {
						throw new WmsException(String.Format(Captions.Given_attribute_value_cant_be_converted_to_0, type.ToString()));
					}
					break;
				case AttributeType.Decimal:
					if (!Decimal.TryParse(value, out _)) {
						throw new WmsException(String.Format(Captions.Given_attribute_value_cant_be_converted_to_0, type.ToString()));
					}
					break;
			}
		}
	}
}
