/*
 * Copies a line definition's display properties, already filled in by evaluation, into a plain
 * line DTO. It passes on the same Lines list reference and leaves out the definition's function
 * lines, variables and search fields.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class CustomLineFunctionMapper
    {
        public static CustomLineDto MapToCustomLineDto(this CustomLineFunctionDto customLineFunctionDto)
        {
            return new CustomLineDto
            {
                AlignText = customLineFunctionDto.AlignText,
                BackColor = customLineFunctionDto.BackColor,
                ErrorMessage = customLineFunctionDto.ErrorMessage,
                FontSize = customLineFunctionDto.FontSize,
                FrontColor = customLineFunctionDto.FrontColor,
                Lines = customLineFunctionDto.Lines,
                Order = customLineFunctionDto.Order,
                PercentWidth = customLineFunctionDto.PercentWidth,
                Value = customLineFunctionDto.Value
            };
        }

    }
}
