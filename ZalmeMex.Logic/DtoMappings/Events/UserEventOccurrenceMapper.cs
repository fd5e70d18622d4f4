/*
 * Flattens one user event occurrence into a row. The row carries the event name, the user login
 * and a count of parameters instead of the parameters themselves.
 */
using System.Linq; 
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.DataModel.Events;



namespace ZalmeMex.Logic.DtoMappings.Events
{
    public static class UserEventOccurrenceMapper
    {
        public static UserEventOccurrenceDto MapToDto(this UserEventOccurrence eventOccurrence)
        {
            // UserEvent and LoggedUser may be null and then give null texts. The parameter
            // collection must not be null.
            return new UserEventOccurrenceDto
            {
                DateTime = eventOccurrence.DateTime,
                EventName = eventOccurrence.UserEvent?.Name,
                Id = eventOccurrence.Id,
                UserLogin = eventOccurrence.LoggedUser?.Login,
                ParameterCount = eventOccurrence.UserEventOccurrenceParameters.Count,
                TransactionDetails = eventOccurrence.TransactionDetails,
                TransactionType = eventOccurrence.TransactionType
            };
        }
    }
}
