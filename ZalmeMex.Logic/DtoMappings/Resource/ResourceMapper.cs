/*
 * Maps attachment resources to their DTO and back, copying name, creation date, Item, Value,
 * ResourceTo, ResourceType, OrderValue and Thumbnail without any conversion.
 */
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.ServiceInterfaces.ResourceService;

namespace ZalmeMex.Logic.DtoMappings.Resource
{
    public static class ResourceMapper
    {
        public static ResourceDto MapToDto(this DataModel.Attachments.Resource model)
        {
            return new ResourceDto
            {
                Id = model.Id,
                Name = model.Name,
                CreateDate = model.CreateDate,
                Item = model.Item,
                Value = model.Value,
                ResourceTo = model.ResourceTo,
                ResourceType = model.ResourceType,
                OrderValue = model.OrderValue,
                Thumbnail = model.Thumbnail,
            };
        }

        /// <summary>
        /// Every field except Id is overwritten from the DTO, CreateDate included, so the stored
        /// creation date is replaced by whatever the DTO carries.
        /// </summary>
        public static void MapToDomain(this ResourceDto dto, DataModel.Attachments.Resource model)
        {
            model.ResourceTo = dto.ResourceTo;
            model.ResourceType = dto.ResourceType;
            model.Value = dto.Value;
            model.CreateDate = dto.CreateDate;
            model.Item = dto.Item;
            model.Name = dto.Name;
            model.OrderValue = dto.OrderValue;
            model.Thumbnail = dto.Thumbnail;
        }
    }
}
