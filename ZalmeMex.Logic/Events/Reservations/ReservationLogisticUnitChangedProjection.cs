/*
 * Keeps a logistic unit's ReservationQuantity in step with its reservations. The event names the
 * unit, and the projection reloads it inside a unit of work, recomputes the total from its
 * reservations and saves it. A unit that no longer exists is skipped without completing the unit
 * of work.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;

namespace ZalmeMex.Logic.Events.Reservations
{
    public class ReservationLogisticUnitChangedEvent : IWmsEvent
    {
        public ReservationLogisticUnitChangedEvent(long logisticUnitId)
        {
            LogisticUnitId = logisticUnitId;
        }

        public long LogisticUnitId { get; set; }
    }

    public class ReservationLogisticUnitChangedProjection: Projection<ReservationLogisticUnitChangedEvent>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public ReservationLogisticUnitChangedProjection(UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository, 
            EventProjectionSettings eventProjectionSettings)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        protected override async Task ApplyEvent(Event<ReservationLogisticUnitChangedEvent> @event, CancellationToken token)
        {
            using (var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                var logisticUnit = await _logisticUnitRepository.FindByIdAsync(@event.Data.LogisticUnitId, token);

                if (logisticUnit == null)
                {
                    return;
                }

                // The total is rebuilt from all reservations rather than adjusted, so applying the
                // event again over the same data gives the same value. For example, reservations
                // of 3 and 5 give 8, and an empty collection gives 0.
                logisticUnit.ReservationQuantity = logisticUnit.Reservations.Sum(x => x.Quantity);

                await _logisticUnitRepository.UpdateAsync(logisticUnit, token);
                
                worker.Complete();
            }
        }
    }
}
