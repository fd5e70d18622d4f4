/*
 * Maps recipient statuses to their service DTO, copying Id, Name and Removed, and writes them back
 * onto an existing entity.
 */
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.DtoMappings.Recipients
{
    public static class RecipientStatusMapper
    {
        public static RecipientStatusDto MapToDto(this RecipientStatus recipientType)
        {
            return new RecipientStatusDto
            {
                Id = recipientType.Id,
                Name = recipientType.Name,
                Removed = recipientType.Removed,
            };
        }

        /// <summary>
        /// Writing back copies only Name and Removed, leaving the Id of the existing status
        /// unchanged.
        /// </summary>
        public static void MapToDomain(this RecipientStatusDto dto, RecipientStatus type)
        {
            type.Name = dto.Name;
            type.Removed = dto.Removed;
        }
    }
}
