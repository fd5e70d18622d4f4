/*
 * Records an occurrence of a user event described by a scanned barcode and returns the
 * occurrence's identifier. UserEventHelper.Parse splits the barcode into an event shortcut and an
 * optional set of parameter shortcut/value pairs. The handler resolves the logged-in user, finds
 * the event by shortcut and saves a time-stamped occurrence. It then saves one parameter row per
 * pair, all in a single unit of work that is completed at the end.
 */
using MediatR;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.DataModel.Events;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Events
{
    public class RegisterUserEventOccurrenceBarcodeCommand : UserRequest<long>
    {
        public string Barcode { get; }

        public EventTransactionType EventTransactionType { get; }

        public string TransactionDetails { get; }

        public RegisterUserEventOccurrenceBarcodeCommand(string barcode, EventTransactionType eventTransactionType, string transactionDetails)
        {
            Barcode = barcode;
            EventTransactionType = eventTransactionType;
            TransactionDetails = transactionDetails;
        }
    }

    internal class RegisterUserEventOccurrenceBarcodeCommandHandler : IRequestHandler<RegisterUserEventOccurrenceBarcodeCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public RegisterUserEventOccurrenceBarcodeCommandHandler(
            UnitOfWorkFactory factory, 
            UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<long> Handle(RegisterUserEventOccurrenceBarcodeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                User user = await _userHelper.GetUserAsync(request.User.Id);
                // Item1 is used as the event shortcut and Item2 as a map from parameter shortcut
                // to value. A null Item2 skips the parameter loop entirely.
                var uriParser = UserEventHelper.Parse(request.Barcode);

                // FirstAsync throws when no event has this shortcut, which aborts the command
                // before anything is completed. Removed events are not excluded.
                var userEvent = await worker.Session.Query<UserEvent>().FirstAsync(x => x.Shortcut == uriParser.Item1, cancellationToken);

                var occurence = new UserEventOccurrence()
                {
                    DateTime = System.DateTime.Now,
                    LoggedUser = user,
                    UserEvent = userEvent,
                    TransactionType = request.EventTransactionType,
                    TransactionDetails = request.TransactionDetails
                };

                // The occurrence is saved before its parameters so each parameter row can
                // reference it.
                await worker.Session.SaveAsync(occurence, cancellationToken);

                if (uriParser.Item2 != null)
                {
                    foreach (KeyValuePair<string, string> keyValuePair in uriParser.Item2)
                    {
                        // Each stored parameter is matched by shortcut alone, across all events.
                        // An unknown shortcut makes FirstAsync throw, leaving the unit of work
                        // uncompleted.
                        var occurenceParameter = new UserEventOccurrenceParameter
                        {
                            UserEventOccurrence = occurence,
                            UserEventParameter = await worker.Session.Query<UserEventParameter>().FirstAsync(x => x.Shortcut == keyValuePair.Key, cancellationToken),
                            Value = keyValuePair.Value
                        };
                        await worker.Session.SaveAsync(occurenceParameter, cancellationToken);
                    }
                }

                worker.Complete();
                return occurence.Id;
            }
        }
    }
}
