/*
 * Converts mail templates both ways. MapToDto builds a new DTO from all six fields, and
 * MapToDomain overwrites an existing entity with every field except Id.
 */
using ZalmeMex.DataModel.Mail;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Logic.DtoMappings.Mail
{
    public static class MailTemplateMapper
    {
        public static MailTemplateDto MapToDto(this MailTemplate model)
        {
            return new MailTemplateDto
            {
                Id = model.Id,
                Removed = model.Removed,
                Name = model.Name,
                Subject = model.Subject,
                Template = model.Template,
                MailTemplateType = model.MailTemplateType
            };
        }

        public static void MapToDomain(this MailTemplateDto dto, MailTemplate domain)
        {
            domain.MailTemplateType = dto.MailTemplateType;
            domain.Name = dto.Name;
            // Removed is written back, so saving a DTO with Removed set flags the template as
            // removed, and clearing it restores the template.
            domain.Removed = dto.Removed;
            domain.Subject = dto.Subject;
            domain.Template = dto.Template;
        }
    }
}
