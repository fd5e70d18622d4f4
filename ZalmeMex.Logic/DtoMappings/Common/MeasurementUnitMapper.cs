/*
 * Copies a measurement unit between entity and DTO in both directions. Each entity Name field
 * pairs with a DTO Description field: Name with Description, NameEng with DescriptionEng, and so
 * on.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class MeasurementUnitMapper
    {
        /// <summary>
        /// Every field is copied, including Id and Removed. IsLenght keeps the same spelling on
        /// both sides.
        /// </summary>
        public static MeasurementUnitDto MapToDto(this MeasurementUnit unit)
        {
            return new MeasurementUnitDto()
            {
                Id = unit.Id,
                Description = unit.Name, 
                DescriptionEng = unit.NameEng,
                DescriptionDe = unit.NameDe,
                DescriptionRu = unit.NameRu,
                Details = unit.Details,
                Precision = unit.Precision,
                IsLenght = unit.IsLenght,
                DescriptionCz = unit.NameCz,
                DescriptionFr = unit.NameFr,
                DescriptionIt = unit.NameIt,
                DescriptionSk = unit.NameSk,
                IsDefault = unit.IsDefault,
                WeightMultiplier = unit.WeightMultiplier,
                Removed = unit.Removed
            };
        }

        /// <summary>
        /// Writes back the same fields except Id, so the entity keeps its identity. A field added
        /// to one method and not the other does not round-trip.
        /// </summary>
        public static void MapToDomain(this MeasurementUnitDto dto, MeasurementUnit measurementUnit)
        {
            measurementUnit.Name = dto.Description;
            measurementUnit.NameEng = dto.DescriptionEng;
            measurementUnit.NameDe = dto.DescriptionDe;
            measurementUnit.NameRu = dto.DescriptionRu;
            measurementUnit.Details = dto.Details;
            measurementUnit.Precision = dto.Precision;
            measurementUnit.IsLenght = dto.IsLenght;
            measurementUnit.NameCz = dto.DescriptionCz;
            measurementUnit.NameFr = dto.DescriptionFr;
            measurementUnit.NameIt = dto.DescriptionIt;
            measurementUnit.NameSk = dto.DescriptionSk;
            measurementUnit.IsDefault = dto.IsDefault;
            measurementUnit.WeightMultiplier = dto.WeightMultiplier;
            measurementUnit.Removed = dto.Removed;
        }
    }
}
