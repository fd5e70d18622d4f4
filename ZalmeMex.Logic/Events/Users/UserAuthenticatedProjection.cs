/*
 * Records every authentication attempt, successful or failed, through EventRecorder inside a unit
 * of work at the configured isolation level. Nothing is looked up, so there is no early exit, and
 * Complete is called right after the recording.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Events;
using System.Threading;
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Logic.Events.Users
{
    public class UserAuthenticatedProjection : Projection<UserAuthenticatedEvent>
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public UserAuthenticatedProjection(
            EventRecorder eventRecorder,
            UnitOfWorkFactory factory, 
            EventProjectionSettings eventProjectionSettings)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _eventProjectionSettings = eventProjectionSettings;
        }

        /// <summary>
        /// The login string and the password result are passed on exactly as the event carries
        /// them, with no check here.
        /// </summary>
        protected override async Task ApplyEvent(Event<UserAuthenticatedEvent> @event, CancellationToken token)
        {
            using (var worker = _factory.Create(isolationLevel: _eventProjectionSettings.DefaultIsolationLevel))
            {
                await _eventRecorder.UserAuthenticated(@event.Timestamp, @event.Data.UserId, @event.Data.Login,
                    @event.Data.PasswordCorrect, EventSource.Own, token);

                worker.Complete();
            }
        }
    }
}
