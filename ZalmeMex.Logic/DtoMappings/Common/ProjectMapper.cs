/*
 * Maps a project entity to a full DTO or to a closed-project DTO, and maps a DTO back onto the
 * entity.
 */
using System.Collections.Generic;
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Integrations;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class ProjectMapper
    {
        public static ProjectDto MapToDto(this Project model)
        {
            return new ProjectDto
            {
                Id = model.Id, 
                Name = model.Name, 
                Reference = model.Reference, 
                Description = model.Description,
                DocumentStatus = model.DocumentStatus,
                ClosureDate = model.ClosureDate
            };
        }

        /// <summary>
        /// The closed form has no DocumentStatus and starts with an empty, non-null Items list for
        /// the caller to fill.
        /// </summary>
        public static ClosedProjectDto MapToClosedDto(this Project model)
        {
            return new ClosedProjectDto
            {
                Id = model.Id,
                Name = model.Name,
                Reference = model.Reference,
                Description = model.Description,
                ClosureDate = model.ClosureDate,
                Items = new List<ItemDto>()
            };
        }

        /// <summary>
        /// Unlike the other mappers here, Id is written back from the DTO. ClosureDate is not, so
        /// it cannot be set through this method.
        /// </summary>
        public static void MapToDomain(this ProjectDto dto, Project model)
        {
            model.Id = dto.Id;
            model.Name = dto.Name;
            model.Reference = dto.Reference;
            model.Description = dto.Description;
            model.DocumentStatus = dto.DocumentStatus;
        }
    }
}
