using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.DtoMappings.Documents
{
    /// <summary>
    /// Maps stored numbering patterns to and from the client DTO.
    /// </summary>
    public static class PatternMapper
    {
        public static PatternDto MapToDto(this DataModel.Documents.Pattern pattern)
        {
            // Value is converted to display tokens on the way out.
            return new PatternDto
            {
                Id = pattern.Id,
                Value = DocumentNumberPatternMapper.MapPatternToDto(pattern.Value),
                Example = pattern.Example
            };
        }

        /// <summary>
        /// Unlike the other mappers here, this one copies Id from the DTO. Value is converted back to
        /// stored tokens.
        /// </summary>
        public static void MapToDomain(this PatternDto dto, DataModel.Documents.Pattern pattern)
        {
            pattern.Id = dto.Id;
            pattern.Example = dto.Example;
            pattern.Value = DocumentNumberPatternMapper.MapDtoToPattern(dto.Value);
        }
    }
}
