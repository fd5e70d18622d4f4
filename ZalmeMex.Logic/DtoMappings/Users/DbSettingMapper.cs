/*
 * Converts a DbSetting entity to a DbSettingDto and copies DTO edits back onto an existing entity;
 * the reverse copy sets only DisplayName, Name and Value, so it never overwrites the entity's Id.
 */
using ZalmeMex.DataModel.Settings;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Users
{
    public static class DbSettingMapper
    {
        public static DbSettingDto MapToDto(this DbSetting model)
        {
            return new DbSettingDto()
            {
                Id = model.Id,
                Name = model.Name,
                DisplayName = model.DisplayName,
                Value = model.Value
            };
        }

        public static void MapToDomain(this DbSettingDto dto, DbSetting model)
        {
            model.DisplayName = dto.DisplayName;
            model.Name = dto.Name;
            model.Value = dto.Value;
        }
    }
}
