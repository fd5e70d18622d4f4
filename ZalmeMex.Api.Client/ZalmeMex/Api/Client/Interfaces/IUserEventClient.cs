/*
 * Refit contract for user-defined events: events and their parameters are managed by id,
 * occurrences are listed and inspected, and new occurrences are registered by event id or by
 * barcode.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface IUserEventClient
{
    [Get("/user-events")]
    Task<ListDto<UserEventDto>> List(UserEventFilterDto filter);

    [Get("/user-events/{id}/parameters")]
    Task<ICollection<UserEventParameterDto>> EventParameters(long id);

    [Get("/user-events/occurrences")]
    Task<ListDto<UserEventOccurrenceDto>> Occurrences(UserEventOccurrenceFilterDto filter);

    [Get("/user-events/occurrences/{id}/parameters")]
    Task<IList<UserEventOccurenceParameterDto>> OccurrencesParameters(long id);

    [Post("/user-events")]
    Task<long> Create([Body] UserEventDto userEvent);

    /// <summary>
    /// id is the owning event here, whereas UpdateParameter and DeleteParameter take the
    /// parameter's own id.
    /// </summary>
    [Post("/user-events/{id}/parameters")]
    Task<long> CreateParameter(long id, [Body] UserEventParameterDto userEventParameter);

    [Put("/user-events/{id}")]
    Task Update(long id, [Body] UserEventDto userEvent);

    [Put("/user-events/parameters/{id}")]
    Task UpdateParameter(long id, [Body] UserEventParameterDto userEventParameter);

    [Delete("/user-events/{id}")]
    Task Delete(long id);

    [Delete("/user-events/parameters/{id}")]
    Task DeleteParameter(long id);

    /// <summary>
    /// Parameter values go in the JSON body, and the transaction type and details, which are
    /// neither in the route nor marked Body, become query values; the result is read as a long.
    /// </summary>
    [Post("/user-events/{id}/register")]
    Task<long> RegisterEventOccurrence(long id, EventTransactionType eventTransactionType, string transactionDetails, [Body] ICollection<UserEventParameterDto> parameters);

    /// <summary>
    /// There is no body parameter, so the barcode, the transaction type and the details all go in
    /// the query string.
    /// </summary>
    [Post("/user-events/register-barcode")]
    Task<long> RegisterEventOccurrenceBarcode(string barcode, EventTransactionType eventTransactionType, string transactionDetails);

    [Get("/user-events/barcode")]
    Task<UserEventDto> GetBarcode(string barcode);
}
