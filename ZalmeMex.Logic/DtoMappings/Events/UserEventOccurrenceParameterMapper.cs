/*
 * Flattens an occurrence parameter into a DTO that carries its value plus the name and shortcut of
 * the parameter definition it belongs to.
 */
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.DataModel.Events;



namespace ZalmeMex.Logic.DtoMappings.Events
{
    public static class UserEventOccurrenceParameterMapper
    {
        public static UserEventOccurenceParameterDto MapToDto(this UserEventOccurrenceParameter parameter)
        {
            // UserEventParameter has no null check and must be set.
            return new UserEventOccurenceParameterDto
            {
                Id = parameter.Id,
                Shortcut = parameter.UserEventParameter.Shortcut,
                Name = parameter.UserEventParameter.Name,
                Value = parameter.Value
            };
        }
    }
}
