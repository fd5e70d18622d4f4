/*
 * Converts document number sequences between the data model and their DTOs. On the way out the
 * stored pattern tokens become display text, and on the way in they are turned back, both through
 * DocumentNumberPatternMapper.
 */
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.DtoMappings.Documents
{
    public static class DocumentNumberMapper
    {
        public static DocumentNumberDto MapToDto(this DataModel.Documents.DocumentNumber documentNumber, bool includeParent = true)
        {
            var dto = new DocumentNumberDto()
            {
                Id = documentNumber.Id,
                Number = documentNumber.Number,
                ActualPattern = DocumentNumberPatternMapper.MapPatternToDto(documentNumber.ActualPattern),
                DocumentName = documentNumber.DocumentName,
                DocumentType = documentNumber.DocumentType,
                LastNumberTime = documentNumber.LastNumberTime,
                ResetMonthly = documentNumber.ResetMonthly,
                ResetYearly = documentNumber.ResetYearly,
                Definition = documentNumber.Definition
            };

            if (includeParent)
            {
                // The parent is mapped with includeParent false, so only one level of ancestry is
                // copied and a chain or cycle of parents cannot recurse without end. The parent's
                // own Parent stays unset.
                dto.Parent = documentNumber.Parent?.MapToDto(false);
            }

            return dto;
        }

        /// <summary>
        /// Id and Parent are not written, so the entity keeps its identity and its link to a parent
        /// whatever the DTO holds.
        /// </summary>
        public static void MapToDomain(this DocumentNumberDto dto, DataModel.Documents.DocumentNumber documentNumber)
        {
            documentNumber.Number = dto.Number;
            documentNumber.LastNumberTime = dto.LastNumberTime;
            documentNumber.ActualPattern = DocumentNumberPatternMapper.MapDtoToPattern(dto.ActualPattern);
            documentNumber.DocumentName = dto.DocumentName;
            documentNumber.DocumentType = dto.DocumentType;
            documentNumber.ResetMonthly = dto.ResetMonthly;
            documentNumber.ResetYearly = dto.ResetYearly;
            documentNumber.Definition = dto.Definition;
        }
    }
}
