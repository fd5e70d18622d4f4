/*
 * Defines the event raised with a courier document's id and two projections that react to it. The
 * first projection's handler finishes at once and does nothing. The second opens a unit of work
 * only to look up AllegroSettings JSON settings and closes it. It then sends
 * AllegroSendTrackingNumberEventCommand through MediatR with the event's document id, so the
 * command runs after that unit of work has been disposed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Ecommerce.Allegro;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Events.Couriers
{
    public class CourierBoxPreparedEvent : IWmsEvent
    {
        /// <summary>
        /// Id of the courier document; the Allegro projection passes it unchanged into the
        /// tracking-number command.
        /// </summary>
        public long DocumentId { get; set; }

        public CourierBoxPreparedEvent(long documentId)
        {
            DocumentId = documentId;
        }
    }

    public class CourierBoxPreparedProjection : Projection<CourierBoxPreparedEvent>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public CourierBoxPreparedProjection(UnitOfWorkFactory factory, IMediator mediator, 
            CourierDocumentRepository courierDocumentRepository,
            EventProjectionSettings eventProjectionSettings
        )
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }
        
        /// <summary>
        /// Returns an already completed task, so handling the event in this projection has no
        /// effect.
        /// </summary>
        protected override Task ApplyEvent(Event<CourierBoxPreparedEvent> @event, CancellationToken token)
        {
            return Task.CompletedTask;
        }
    }

    public class CourierBoxPreparedSendAllegroTrackingNumberProjection : Projection<CourierBoxPreparedEvent>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public CourierBoxPreparedSendAllegroTrackingNumberProjection(UnitOfWorkFactory factory, IMediator mediator,
            JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _jsonSettingRepository = jsonSettingRepository;
        }

        protected override async Task ApplyEvent(Event<CourierBoxPreparedEvent> @event, CancellationToken token)
        {
            using (_factory.Create(true, true))
            {
                // With no AllegroSettings entries the method returns and sends no command; one or
                // more entries, whatever their content, are enough to send it.
                if ((await _jsonSettingRepository.FindByTypeAsync(Common.Settings.JsonSettingType.AllegroSettings)).Any()==false)
                {
                    return;
                }
            }

            // allegro
            await _mediator.Send(
                new AllegroSendTrackingNumberEventCommand(
                    @event.Data.DocumentId),
                token);
        }
    }
}
