/*
 * Converts e-commerce courier settings between entity and DTO. On the way out, the linked service
 * item is added through its own mapper when present.
 */
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.DtoMappings.Ecommerce
{
    public static class EcommerceCourierMapper
    {
        public static EcommerceCourierDto MapToDto(this DataModel.Ecommerce.EcommerceCourier model)
        {
            return new EcommerceCourierDto
            {
                Id = model.Id,
                CourierType = model.CourierType,
                SourceDetails = model.SourceDetails,
                Cod = model.Cod,
                Source = model.Source,
                ExternalCourierName = model.ExternalCourierName,
                CustomSettingJson = model.CustomSettingJson,
                ServiceItem = model.ServiceItem?.MapToDto()
            };
        }

        /// <summary>
        /// Writes only the courier's own fields. Id and ServiceItem are left as they are, so this
        /// call does not change the service item link. CustomSettingJson is copied as text without
        /// parsing.
        /// </summary>
        public static void MapToModel(this EcommerceCourierDto dto, DataModel.Ecommerce.EcommerceCourier model)
        {
            model.CourierType = dto.CourierType;
            model.SourceDetails = dto.SourceDetails;
            model.Cod = dto.Cod;
            model.Source = dto.Source;
            model.ExternalCourierName = dto.ExternalCourierName;
            model.CustomSettingJson = dto.CustomSettingJson;
        }
    }
}
