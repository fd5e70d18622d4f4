/*
 * Records an occurrence of a user event chosen by identifier, with parameter values supplied as
 * DTOs, and returns the occurrence's identifier. The handler resolves the logged-in user, loads
 * the event and saves an occurrence stamped with local time. It then saves one parameter row per
 * DTO, matching each DTO to a stored parameter by shortcut, all inside one unit of work.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.DataModel.Events;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Commands.Events
{
    public class RegisterUserEventOccurrenceCommand : UserRequest<long>
    {
        public RegisterUserEventOccurrenceCommand(long eventId, EventTransactionType eventTransactionType, string transactionDetails, ICollection<UserEventParameterDto> parameters)
        {
            EventId = eventId;
            EventTransactionType = eventTransactionType;
            TransactionDetails = transactionDetails;
            Parameters = parameters;
        }

        public long EventId { get; set; }

        public EventTransactionType EventTransactionType { get; set; }

        public string TransactionDetails { get; set; }

        public ICollection<UserEventParameterDto> Parameters { get; set; }
    }

    internal class RegisterUserEventOccurrenceCommandHandler : IRequestHandler<RegisterUserEventOccurrenceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public RegisterUserEventOccurrenceCommandHandler(
            UnitOfWorkFactory factory, 
            UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<long> Handle(RegisterUserEventOccurrenceCommand request, CancellationToken cancellationToken)
        {
            // Declared outside the using block so its identifier can still be returned after the
            // unit of work is disposed.
            UserEventOccurrence occurrence;

            using (var worker = _factory.Create())
            {
                User user = await _userHelper.GetUserAsync(request.User.Id);

                // GetAsync returns null for an unknown identifier rather than throwing, so no
                // error is raised here for a missing event.
                var userEvent = await worker.Session.GetAsync<UserEvent>(request.EventId,cancellationToken);

                occurrence = new UserEventOccurrence()
                {
                    DateTime = System.DateTime.Now,
                    LoggedUser = user,
                    UserEvent = userEvent,
                    TransactionType = request.EventTransactionType,
                    TransactionDetails = request.TransactionDetails
                };

                await worker.Session.SaveAsync(occurrence, cancellationToken);

                // Parameters must not be null. An empty collection yields an occurrence with no
                // parameter rows.
                foreach (var eventParameterDto in request.Parameters)
                {
                    // A null value is stored as an empty string. The replacement is written into
                    // the caller's DTO, so the request object itself changes.
                    if (eventParameterDto.Value == null)
                    {
                        eventParameterDto.Value = eventParameterDto.Value = string.Empty;
                    }
                    // The stored parameter is found by shortcut with the synchronous First. That
                    // call throws when nothing matches, so the command fails and nothing is
                    // completed.
                    var occurrenceParameter = new UserEventOccurrenceParameter
                    {
                        UserEventOccurrence = occurrence,
                        UserEventParameter = worker.Session
                            .Query<UserEventParameter>()
                            .First(x => x.Shortcut == eventParameterDto.Shortcut),
                        Value = eventParameterDto.Value,
                    };
                    await worker.Session.SaveAsync(occurrenceParameter, cancellationToken);
                }

                worker.Complete();
            }
            return occurrence.Id;
        }
    }
}
