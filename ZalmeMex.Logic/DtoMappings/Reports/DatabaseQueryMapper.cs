/*
 * Maps saved database queries, with their reference, name, description and query text, between the
 * report model and its DTO.
 */
using ZalmeMex.DataModel.Reports;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.DtoMappings.Reports
{
    public static class DatabaseQueryMapper
    {
        public static DatabaseQueryDto MapToDto(this DatabaseQuery model)
        {
            return new DatabaseQueryDto
            {
                Id = model.Id,
                Reference = model.Reference,
                Name = model.Name,
                Description = model.Description,
                Query = model.Query
            };
        }

        /// <summary>
        /// All editable fields, including the query text, are overwritten from the DTO, null values
        /// included; only Id is kept.
        /// </summary>
        public static void MapToDomain(this DatabaseQueryDto dto, DatabaseQuery model)
        {
            model.Description = dto.Description;
            model.Name = dto.Name;
            model.Query = dto.Query;
            model.Reference = dto.Reference;
        }
    }
}
