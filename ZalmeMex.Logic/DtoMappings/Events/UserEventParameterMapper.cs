/*
 * Converts user event parameter definitions between entity and DTO; the reverse direction builds a
 * new entity.
 */
using FluentValidation;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.DataModel.Events;

namespace ZalmeMex.Logic.DtoMappings.Events
{
    public static class UserEventParameterMapper
    {
        public static UserEventParameterDto MapToDto(this UserEventParameter userEvent)
        {
            return new UserEventParameterDto
            {
                Id = userEvent.Id,
                Name = userEvent.Name,
                Shortcut = userEvent.Shortcut,
                Removed = userEvent.Removed
            };
        }

        /// <summary>
        /// Builds a new entity rather than updating an existing one. Id comes from the DTO, and
        /// Removed is not copied, so it keeps the entity's default.
        /// </summary>
        public static UserEventParameter MapToEntityWithEvent(this UserEventParameterDto userEventParameterDto)
        {
            return new UserEventParameter
            {
                Id = userEventParameterDto.Id,
                Name = userEventParameterDto.Name,
                Shortcut = userEventParameterDto.Shortcut
            };
        }
    }
}
