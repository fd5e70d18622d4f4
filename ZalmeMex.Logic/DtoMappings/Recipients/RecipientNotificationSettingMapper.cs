/*
 * Maps a recipient's notification setting to its DTO and back; the DTO also carries the new-order
 * e-mail template through the mail mapper, or null when none is set.
 */
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Logic.DtoMappings.Mail;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.DtoMappings.Recipients
{
    public static class RecipientNotificationSettingMapper
    {
        public static RecipientNotificationSettingDto MapToDto(this RecipientNotificationSetting model)
        {
            return new RecipientNotificationSettingDto
            {
                Id = model.Id,
                NewOrderEmailJoinAttachement = model.NewOrderEmailJoinAttachement,
                NewOrderEmailSend = model.NewOrderEmailSend,
                NewOrderEmailTemplate = model.NewOrderEmailTemplate?.MapToDto()
            };
        }

        /// <summary>
        /// Only the send flag and the join-attachment flag are written back; the template and Id on
        /// the domain object are left unchanged.
        /// </summary>
        public static void MapToDomain(this RecipientNotificationSettingDto dto, RecipientNotificationSetting domain)
        {
            domain.NewOrderEmailJoinAttachement = dto.NewOrderEmailJoinAttachement;
            domain.NewOrderEmailSend = dto.NewOrderEmailSend;
        }
    }
}
