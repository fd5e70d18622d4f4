/*
 * Maps recipient types to their service DTO, copying Id, Name and Removed, and writes them back
 * onto an existing entity.
 */
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.DtoMappings.Recipients
{
    public static class RecipientTypeMapper
    {
        public static RecipientTypeDto MapToDto(this RecipientType recipientType)
        {
            return new RecipientTypeDto
            {
                Id = recipientType.Id,
                Name = recipientType.Name,
                Removed = recipientType.Removed,
            };
        }

        /// <summary>
        /// Writing back copies only Name and Removed, leaving the Id of the existing type
        /// unchanged.
        /// </summary>
        public static void MapToDomain(this RecipientTypeDto dto, RecipientType type)
        {
            type.Name = dto.Name;
            type.Removed = dto.Removed;
        }
    }
}
