/*
 * Extension methods that copy an audit document between its domain entity and its DTO. MapToDto
 * reads every field shown and adds the project only when asked.
 */
using ZalmeMex.DataModel.Audit;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.ServiceInterfaces.Audit;

namespace ZalmeMex.Logic.DtoMappings.Audit
{
    public static class AuditDocumentMapper
    {
        public static AuditDocumentDto MapToDto(this AuditDocument document, bool includeProject)
        {
            var dto = new AuditDocumentDto
            {
                Id = document.Id,
                Number = document.Number, 
                IssueDate = document.IssueDate,
                PlannedDate = document.PlannedDate,
                ClosureDate = document.ClosureDate,
                UserComment = document.UserComment,
                Status = document.Status,
                CreateDate = document.CreateDate
            };
            // The project is mapped only on request. Otherwise the DTO's Project stays null, and a
            // null Project on the entity also gives null instead of throwing.
            if (includeProject)
            {
                dto.Project = document.Project?.MapToDto();
            }
            return dto;
        }

        /// <summary>
        /// Only the dates, number and comment are written back; Id, Status, CreateDate and Project
        /// on the entity keep their values.
        /// </summary>
        public static void MapToDomain(this AuditDocumentDto dto, AuditDocument document)
        {
            document.ClosureDate = dto.ClosureDate;
            document.Number = dto.Number;
            document.PlannedDate = dto.PlannedDate;
            document.UserComment = dto.UserComment;
            document.IssueDate = dto.IssueDate;
        }
    }
}
