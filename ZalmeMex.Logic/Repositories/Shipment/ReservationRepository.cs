/*
 * Looks up and persists Reservation entities through NHibernate, filtering over a reservation's
 * shipping document position and the document, recipient, material, logistic unit, lot, owner and
 * measurement unit joined to it. GetQuery builds the shared joined query that the find and sum
 * methods narrow further. The alias fields act as names inside the QueryOver lambdas, so every
 * query built on this repository instance reuses them. Delete, save and save-or-update first
 * submit a logistic-unit-changed event to the event store, then persist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Reservations;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using NHibernate.Criterion;

namespace ZalmeMex.Logic.Repositories.Shipment
{
    /// <summary>
    /// Represents reservation repository
    /// </summary>    
    public class ReservationRepository : HibernateRepository<Reservation>
    {
        /// <summary>
        /// Alias placeholders for QueryOver: only the lambda expressions that name these fields are
        /// read, so they stay null and must not be replaced by locals without updating every
        /// restriction that refers to them.
        /// </summary>
        private Reservation reservation = null;
        private ShippingDocumentPosition shippingDocumentPosition = null;
        private ShippingDocument shippingDocument = null;
        private Recipient recipient = null;
        private Material material = null;
        private LogisticUnit logisticUnit = null;
        private Lot lot = null;
        private Supplier owner = null;
        private MeasurementUnit measurementUnit = null;

        private readonly IEventStore _eventStore;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReservationRepository" /> class.
        /// </summary>
        /// <param name="factory">The factory.</param>
        public ReservationRepository(UnitOfWorkFactory factory, IEventStore eventStore) : base(factory)
        {
            _eventStore = eventStore;
        }

        /// <summary>
        /// The position join is inner, so reservations without a shipping document position never
        /// appear; all other joins are left outer, so missing document, material, unit or lot rows
        /// keep the reservation with null aliases.
        /// </summary>
        private NHibernate.IQueryOver<Reservation, Reservation> GetQuery(ReservationFilterDto filter)
        {
            var query = Session.QueryOver(() => reservation)
              .JoinAlias(x => x.ShippingDocumentPosition, () => shippingDocumentPosition, JoinType.InnerJoin)
              .JoinAlias(x => shippingDocumentPosition.ShippingDocument, () => shippingDocument, JoinType.LeftOuterJoin)
              .JoinAlias(x => shippingDocument.Recipient, () => recipient, JoinType.LeftOuterJoin)
              .JoinAlias(x => shippingDocumentPosition.Material, () => material, JoinType.LeftOuterJoin)
              .JoinAlias(x => x.LogisticUnit, () => logisticUnit, JoinType.LeftOuterJoin)
              .JoinAlias(x => logisticUnit.Lot, () => lot, JoinType.LeftOuterJoin)
              .JoinAlias(x => shippingDocument.Owner, () => owner, JoinType.LeftOuterJoin)
              .JoinAlias(x => shippingDocumentPosition.MeasurementUnit, () => measurementUnit, JoinType.LeftOuterJoin);

            // Each Include flag turns off its id list; when a flag is false the list is applied as
            // an IN restriction, so for example Materials [3, 8] keeps only reservations whose
            // position material id is 3 or 8.
            if (!filter.IncludeAllShippingDocuments)
            {
                query.AndRestrictionOn(() => shippingDocument.Id).IsIn(filter.ShippingDocuments);
            }

            if (!filter.IncludeAllPositions)
            {
                query.AndRestrictionOn(() => shippingDocumentPosition.Id).IsIn(filter.Positions);
            }

            if (!filter.IncludeAllMaterials)
            {
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            if (!filter.IncludeAllLogisticUnits)
            {
                query.AndRestrictionOn(() => logisticUnit.Id).IsIn(filter.LogisticUnits);
            }

            // Null applies no restriction; true keeps only reservations with a logistic unit,
            // false only those without one.
            if(filter.WithLogisticUnit.HasValue)
            {
                if (filter.WithLogisticUnit.Value)
                {
                    query.AndRestrictionOn(() => logisticUnit.Id).IsNotNull();
                }
                else
                {
                    query.AndRestrictionOn(() => logisticUnit.Id).IsNull();
                }
            }

            return query;
        }

        public async Task<IList<Reservation>> FindAllAsync(ReservationFilterDto filter)
        {
            var query = GetQuery(filter);

            // Removes repeated root reservations from the joined rows by entity identity.
            query.TransformUsing(Transformers.DistinctRootEntity);

            return await query.ListAsync();
        }

        public IList<Reservation> FindAll(ReservationFilterDto filter)
        {
            var query = GetQuery(filter);

            query.TransformUsing(Transformers.DistinctRootEntity);
             
            return query.List();
        }

        /// <summary>
        /// The id is added on top of whatever restrictions a default ReservationFilterDto produces.
        /// </summary>
        public async Task<Reservation> FindByIdAsync(long id, bool throwException, CancellationToken cancellationToken = default(CancellationToken))
        {
             
            var query = GetQuery(new ReservationFilterDto())
               .Where(x => x.Id == id); 

            var entity = await query.SingleOrDefaultAsync(cancellationToken);

            // When nothing matches and throwException is false, null is returned; otherwise a
            // WmsException carries the requested id.
            if (entity == null && throwException)
            {
                throw new WmsException(ErrorMessages.RecipientWithReferenceDoesNotExist, id);
            }

            return entity;
        }

        /// <summary>
        /// Totals reservation quantity for one material, optionally leaving out reservations on the
        /// listed positions; for example, positionsToExclude [5, 7] sums quantities from every
        /// matching position except 5 and 7.
        /// </summary>
        public decimal SumByMaterial(long materialId, List<long> positionsToExclude = null)
        {
            var query = GetQuery(new ReservationFilterDto()
            {
                IncludeAllMaterials = false,
                Materials = new List<long>() { materialId }
            });

            query.TransformUsing(Transformers.DistinctRootEntity);

            // A null or empty exclusion list adds no restriction.
            if (positionsToExclude != null && positionsToExclude.Count > 0)
            {
                query.AndRestrictionOn(() => shippingDocumentPosition.Id).Not.IsIn(positionsToExclude);
            }

            return query.Select(Projections.Sum<Reservation>(x => this.reservation.Quantity))
                .SingleOrDefault<decimal>();
        }

        /// <summary>
        /// The event is submitted before the base delete, so it is already stored if the delete
        /// then fails.
        /// </summary>
        public override async Task DeleteAsync(Reservation entity, CancellationToken token = default(CancellationToken))
        {
            await this.AddReservationUnitEvent(entity, token);

            await base.DeleteAsync(entity, token);
        }

        public override async Task SaveOrUpdateAsync(Reservation entity, CancellationToken token = default(CancellationToken))
        {
            await this.AddReservationUnitEvent(entity, token);

            await base.SaveOrUpdateAsync(entity, token);
        }

        public override async Task SaveAsync(Reservation entity, CancellationToken token = default(CancellationToken))
        {
            await this.AddReservationUnitEvent(entity, token);

            await base.SaveAsync(entity, token);
        }

        /// <summary>
        /// Only reservations with a logistic unit produce an event; each call opens its own scope,
        /// appends one ReservationLogisticUnitChangedEvent under a new Guid, submits it and
        /// disposes the scope.
        /// </summary>
        private async Task AddReservationUnitEvent(Reservation entity, CancellationToken token = default(CancellationToken))
        {
            if(entity.LogisticUnit != null)
            {
                using (var scope = _eventStore.CreateScope())
                {
                    scope.AppendEvents(
                    Guid.NewGuid(),
                    new ReservationLogisticUnitChangedEvent(entity.LogisticUnit.Id));

                    await scope.Submit(token);
                }
            }
        }
    }
}
