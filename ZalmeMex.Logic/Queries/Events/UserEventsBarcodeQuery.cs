/*
 * Turns a barcode into a user event with its parameters filled in. UserEventHelper.Parse splits
 * the barcode into an event shortcut (Item1) and a collection of key/value pairs (Item2). The
 * handler loads the event with that shortcut and loads all of its parameters. It maps each
 * parameter and copies in the barcode value whose key equals the parameter's shortcut.
 */
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.EventService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Events
{
    public class UserEventsBarcodeQuery : UserRequest<UserEventDto>
    {
        public string Barcode { get; }

        public UserEventsBarcodeQuery(string barcode)
        {
            Barcode = barcode;
        }

        /// <summary>
        /// The handler never reads Filter; it maps the event with a new, empty UserEventFilterDto.
        /// </summary>
        public UserEventFilterDto Filter { get; set; }
    }

    public class UserEventsBarcodeQueryHandler : IRequestHandler<UserEventsBarcodeQuery, UserEventDto>
    {
        private readonly UnitOfWorkFactory _factory;
        public UserEventsBarcodeQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<UserEventDto> Handle(UserEventsBarcodeQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var barcodePasser = UserEventHelper.Parse(request.Barcode);
                UserEvent userEvent = await worker.Session
                    .Query<UserEvent>()
                    .FirstOrDefaultAsync(x => x.Shortcut == barcodePasser.Item1, cancellationToken);

                // An unknown shortcut ends the request with a WmsException whose message includes
                // the shortcut, so null is never returned.
                if (userEvent is null)
                {
                    throw new Common.Exceptions.WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.Event_with_Shortcut__0__dont_exist_, barcodePasser.Item1));
                }

                // This query is deferred and runs when the loop enumerates it, while the session
                // is still open.
                var parameters = worker.Session.Query<UserEventParameter>().Where(x => x.UserEvent == userEvent);
                var parametersDto = new List<UserEventParameterDto>();
                foreach (var complexEventParameter in parameters)
                {
                    var t = complexEventParameter.MapToDto();
                    // If Item2 is null, pair is null; if no key matches, FirstOrDefault gives a
                    // default pair whose Key is null. The check below skips both cases and leaves
                    // the mapped value as it is. With duplicate keys, the first pair wins.
                    var pair = barcodePasser.Item2?.FirstOrDefault(x => x.Key == complexEventParameter.Shortcut);
                    if (pair.HasValue && pair.Value.Key != null)
                    {
                        t.Value = pair.Value.Value;
                    }

                    parametersDto.Add(t);
                }
                // The event is mapped with an empty filter, and its Parameters are replaced with
                // the list built above.
                var dto = userEvent.MapToDto(new UserEventFilterDto());
                dto.Parameters = parametersDto;
                return dto;
            }
        }
    }
}
