/*
 * Converts logistic unit features between the data model and the service DTO. MapToDto builds a
 * new DTO from an entity, while MapToDomain copies DTO values onto an existing entity in place.
 * The history mapper below calls MapToDto whenever a unit's feature is included.
 */
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
namespace ZalmeMex.Logic.DtoMappings.ContainerManagement
{
    public static class LogisticUnitFeatureMapper
    {
        public static LogisticUnitFeatureDto MapToDto(this LogisticUnitFeature item)
        {
            var logisticUnitFeatureDto = new LogisticUnitFeatureDto
            {
                Id = item.Id,
                Reference = item.Reference,
                Description = item.Description,
                Name = item.Name,
                AutoAssignExpirationFrom = item.AutoAssignExpirationFrom,
                AutoAssignExpirationTo = item.AutoAssignExpirationTo,
                AutoAssignPackageQuantityMultiplication = item.AutoAssignPackageQuantityMultiplication,
                AutoAssignPaletteQuantityMultiplication = item.AutoAssignPaletteQuantityMultiplication,
                AutoAssignPriority = item.AutoAssignPriority,
                AutoAssignToUnits = item.AutoAssignToUnits,
                UnitCountMultiplier = item.UnitCountMultiplier
            };
            return logisticUnitFeatureDto;
        }

        /// <summary>
        /// Overwrites every editable field on the given model but never copies Id, so the model
        /// keeps its own identity whatever the DTO carries. A null model throws at the first
        /// assignment, before any field is changed.
        /// </summary>
        public static void MapToDomain(this LogisticUnitFeatureDto dto, LogisticUnitFeature model)
        {
            model.Reference = dto.Reference;
            model.Description = dto.Description;
            model.Name = dto.Name;
            model.AutoAssignExpirationFrom = dto.AutoAssignExpirationFrom;
            model.AutoAssignExpirationTo = dto.AutoAssignExpirationTo;
            model.AutoAssignPackageQuantityMultiplication = dto.AutoAssignPackageQuantityMultiplication;
            model.AutoAssignPaletteQuantityMultiplication = dto.AutoAssignPaletteQuantityMultiplication;
            model.AutoAssignPriority = dto.AutoAssignPriority;
            model.AutoAssignToUnits = dto.AutoAssignToUnits;
            model.UnitCountMultiplier = dto.UnitCountMultiplier;
        }
    }
}
