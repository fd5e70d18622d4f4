/*
 * Maps CRM entries between entity and transfer object. In MapToDto, Creator and Recipient are null
 * when their filter flag is off or the relation is missing, and the recipient is requested with
 * FetchAll false. MapToDomain writes only CreationDate and Value, leaving Id and relations
 * unchanged.
 */
using ZalmeMex.DataModel.Crm;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.CrmService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.DtoMappings.Crm
{
    public static class CrmEntryMapper
    {
        public static CrmEntryDto MapToDto(this CrmEntry crm, CrmEntryFilterDto filter)
        {
            return new CrmEntryDto
            {
                Id = crm.Id,
                Value = crm.Value,
                CreationDate = crm.CreationDate,
                Creator = filter.FetchCreator ? crm.Creator?.MapToDto() : null,
                Recipient = filter.FetchRecipient ? crm.Recipient?.MapToDto(new RecipientFilterDto { FetchAll = false }) : null
            };
        }

        public static void MapToDomain(this CrmEntryDto dto, CrmEntry entry)
        {
            entry.CreationDate = dto.CreationDate;
            entry.Value = dto.Value;
        }
    }
}
