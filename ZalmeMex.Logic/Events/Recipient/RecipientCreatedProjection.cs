/*
 * Handles the creation of a recipient. The event carries the recipient id and the acting user id.
 * The projection reloads that recipient inside a unit of work, stores a cleaned copy of its
 * company NIP, saves the company details and records a recipient-created entry through the event
 * recorder. Completing the unit of work is the last step, so it is reached only when every write
 * before it has succeeded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Recipients;

namespace ZalmeMex.Logic.Events.Recipient
{
    #region Event

    public class RecipientCreatedEvent : IWmsEvent
    {
        public RecipientCreatedEvent(long recipientId, long userId)
        {
            RecipientId = recipientId;
            UserId = userId;
        }

        public long RecipientId { get; set; }
        public long UserId { get; set; }
        
    }

    #endregion

    public class RecipientCreatedProjection : Projection<RecipientCreatedEvent>
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly CompanyDetailsRepository _companyDetailsRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public RecipientCreatedProjection(EventRecorder eventRecorder,
            UnitOfWorkFactory factory, RecipientRepository recipientRepository,
            CompanyDetailsRepository companyDetailsRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _recipientRepository = recipientRepository;
            _companyDetailsRepository = companyDetailsRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        protected override async Task ApplyEvent(Event<RecipientCreatedEvent> @event, CancellationToken token)
        {
            using (var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                var recipient = await _recipientRepository.FindByIdAsync(@event.Data.RecipientId, false, token);

                // The early return below leaves the unit of work without Complete, and nothing has
                // been changed by then.
                if (recipient == null)
                {
                    return;
                }

                // CompanyDetail is dereferenced without a check, so a recipient without company
                // details throws here. NipCleaned is recomputed from the current Nip on every
                // event.
                recipient.CompanyDetail.NipCleaned = StringHelper.CleanNip(recipient.CompanyDetail.Nip);

                await _companyDetailsRepository.UpdateAsync(recipient.CompanyDetail, token);

                // The entry uses the event's own timestamp, not the current time, and System as
                // the source.
                await _eventRecorder.RecipientCreated(@event.Timestamp, @event.Data.UserId, recipient, EventSource.System, token);

                worker.Complete();
            }
        }
    }
}
