/*
 * Maps user events between entity and DTO. Toward the DTO it can add the parameter list; back to
 * the entity it copies only id, name, shortcut and the removed flag.
 */
using System.Linq;
using ZalmeMex.DataModel.Events;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.DtoMappings.Events
{
    public static class UserEventMapper
    {
        public static UserEventDto MapToDto(this UserEvent userEvent, UserEventFilterDto filter)
        {
            UserEventDto userEventDto = new UserEventDto()
            {
                Id = userEvent.Id,
                Name = userEvent.Name,
                Shortcut = userEvent.Shortcut,
                Removed = userEvent.Removed
            };

            if (filter.FetchParameters)
            {
                if (!filter.IncludeRemovedParameters)
                {
                    // Reassigns the entity's own collection, so after this call the passed entity
                    // also holds only the non-removed parameters.
                    userEvent.UserEventParameters = userEvent.UserEventParameters.Where(x => !x.Removed).ToList();
                }
                
                // The null-conditional turns a null parameter collection into null Parameters
                // rather than an empty list.
                userEventDto.Parameters = userEvent.UserEventParameters?.Select(p=> p.MapToDto()).ToList();
            }

            return userEventDto;
        }

        /// <summary>
        /// Builds a new entity each time; the DTO's parameters are not carried over.
        /// </summary>
        public static UserEvent MapToEntity(this UserEventDto userEventDto)
        {
            var entity = new UserEvent()
            {
                Id = userEventDto.Id,
                Name = userEventDto.Name,
                Shortcut = userEventDto.Shortcut,
                Removed = userEventDto.Removed
            };

            return entity;
            
            
        }
    }
}
