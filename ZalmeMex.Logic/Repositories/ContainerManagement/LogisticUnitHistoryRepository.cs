/*
 * Records snapshots of logistic units as history rows and queries those rows by filter.
 * AddFromLogisticUnitAsync copies a unit's current state into a new history row. When the unit has
 * a lot, it first saves a separate lot history copy. When an authenticated user is known, it
 * attaches that user. GetCriteria first widens the filter's fetch flags in place, then builds a
 * detached criteria from it. The public find methods add ordering and root de-duplication before
 * running that criteria.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Common.Context;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
    public class LogisticUnitHistoryRepository : HibernateRepository<LogisticUnitHistory>
    {
        /// <summary>
        /// Persists the lot copy that the history row points to.
        /// </summary>
        private readonly LotHistoryRepository _lotHistoryRepository;

        public LogisticUnitHistoryRepository(UnitOfWorkFactory factory, LotHistoryRepository lotHistoryRepository) : base(factory)
        {
            _lotHistoryRepository = lotHistoryRepository;
        }

        /// <summary>
        /// The snapshot time is the local clock at the moment of the call, not any time stored on
        /// the unit, so archival queries see when the copy was taken.
        /// </summary>
        public async Task AddFromLogisticUnitAsync(LogisticUnit logisticUnit)
        {

            User user = null;
            using (var context = OperationContext.Get())
            {
                // A missing authenticated user makes the lifted comparison false, so UserItem
                // stays null. An id of zero or below does the same.
                if (context.Data.AuthenticatedUser?.Id > 0)
                {
                    user= await Session.GetAsync<User>(context.Data.AuthenticatedUser.Value.Id);

                }
               
            }
            // Stays null when the unit has no lot, so the history row then has no lot history.
            LotHistory lotHistory = null;
            if (logisticUnit.Lot != null)
            {
                lotHistory = new LotHistory
                {
                    Number = logisticUnit.Lot.Number,
                    Time = logisticUnit.Lot.Time,
                    ExpirationTime = logisticUnit.Lot.ExpirationTime,
                    Description = logisticUnit.Lot.Description,
                    ProductionTime = logisticUnit.Lot.ProductionTime,
                    Supplier = logisticUnit.Lot.Supplier
                };
                // Saved before the history row so that the row can reference an already persisted
                // lot history.
                await _lotHistoryRepository.SaveAsync(lotHistory);
            }
            // Length is read from the unit's Lenght property as it stands.
            var lh = new LogisticUnitHistory
            {
               
                Blocked = logisticUnit.Blocked,
                ExpirationTimePeriod = logisticUnit.ExpirationTimePeriod,
                LogisticUnitId = logisticUnit.Id,
                LotHistory = lotHistory,
                Material = logisticUnit.Material,
                Place = logisticUnit.Place,
                Quantity = logisticUnit.Quantity,
                Reference = logisticUnit.Reference,
                Removed = logisticUnit.Removed,
                NetUnitPrice = logisticUnit.NetUnitPrice,
                Owner = logisticUnit.Owner,
                Package = logisticUnit.Package,
                Weight = logisticUnit.Weight,
                NestedPlace = logisticUnit.NestedPlace,
                ShippingBlocked = logisticUnit.ShippingBlocked,
                Time = System.DateTime.Now,
                Feature = logisticUnit.Feature,
                Length = logisticUnit.Lenght,
                Width = logisticUnit.Width,
                Height = logisticUnit.Height,
                UserComment = logisticUnit.UserComment,
                WeightTara = logisticUnit.WeightTara,
                UserItem=user
            };


            await SaveAsync(lh);
        }
        
        /// <summary>
        /// Mutates the caller's filter so that every alias a later restriction uses is joined
        /// rather than left at JoinType.None. For example, IncludeAllWarehouses false turns on
        /// FetchWarehouse, FetchSector and FetchPlace, because warehouse.Id is only reachable
        /// through place and then sector. The first block must run before the second, since the
        /// FetchSector it sets also forces FetchPlace.
        /// </summary>
        private void PreprocessFilter(LogisticUnitFilterDto filter)
        {
            if (filter.FetchWarehouse || !filter.IncludeAllWarehouses || filter.RestrictedWarehouses?.Count > 0)
            {
                filter.FetchWarehouse = filter.FetchSector = filter.FetchPlace = true;
            }

            if (filter.FetchSector || filter.FetchPlaceProperties || !filter.IncludeAllPlaces)
            {
                filter.FetchPlace = true;
            }

            if (!filter.IncludeAllFeatures)
            {
                filter.FetchFeature = true;
            }

            if (!filter.IncludeAllMaterialGroups)
            {
                filter.FetchMaterialGroup = true;
            }
        }

        /// <summary>
        /// Material, its measurement unit and its tax rate are always left-joined, because
        /// material.Type and material.Id can be restricted without any fetch flag. The other
        /// aliases join only when their flag is set.
        /// </summary>
        public DetachedCriteria GetCriteria(LogisticUnitFilterDto filter)
        {
            PreprocessFilter(filter);
            
            var criteria = DetachedCriteria.For<LogisticUnitHistory>()
                .CreateAlias("LotHistory", "lot", filter.FetchLot ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("lot.Supplier", "lotSupplier", filter.FetchLot ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Feature", "feature", filter.FetchFeature ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Owner", "owner", filter.FetchOwner ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Package", "package", filter.FetchPackage ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Place", "place", filter.FetchPlace ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("place.Properties", "placeProperties",
                    filter.FetchPlaceProperties ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("place.Sector", "sector", filter.FetchSector ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("sector.Warehouse", "warehouse", filter.FetchWarehouse ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Material", "material", JoinType.LeftOuterJoin)
                .CreateAlias("material.MeasurementUnit", "materialMeasurementUnit", JoinType.LeftOuterJoin)
                .CreateAlias("material.TaxRate", "materialTaxRate", JoinType.LeftOuterJoin)
                .CreateAlias("material.MaterialGroup", "materialGroup",
                    filter.FetchMaterialGroup ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("UserItem", "userItem",
                    filter.FetchUser ? JoinType.LeftOuterJoin : JoinType.None);

            // Excludes history rows whose LogisticUnitId is 0, so they never appear in any result
            // built on this criteria.
            criteria.Add(Restrictions.Not(Restrictions.Eq("LogisticUnitId", 0L)));

            if (filter.ArchivalTime != null)
            {
                // Inclusive upper bound: only snapshots taken at or before the archival time are
                // returned.
                criteria.Add(Restrictions.Le("Time", filter.ArchivalTime.Value));
            }
            if (!filter.IncludeRemoved) criteria.Add(Restrictions.Eq("Removed", false));
            // Each IncludeAll flag that is false adds an In restriction on the matching list, so
            // that list defines the allowed values.
            if (!filter.IncludeAllMaterialTypes) criteria.Add(Restrictions.In("material.Type", filter.MaterialTypes));
            if (!filter.IncludeAllMaterialGroups)
                criteria.Add(Restrictions.In("materialGroup.Id", filter.MaterialGroups));
            if (!filter.IncludeAllMaterials) criteria.Add(Restrictions.In("material.Id", filter.Materials));
            if (!filter.IncludeAllWarehouses) criteria.Add(Restrictions.In("warehouse.Id", filter.Warehouses));
            if (!filter.IncludeAllPlaces) criteria.Add(Restrictions.In("place.Id", filter.Places));
            if (!filter.IncludeAllFeatures) criteria.Add(Restrictions.In("feature.Id", filter.Features));
            if (!filter.IncludeAllLogisticUnitIds)
                criteria.Add(Restrictions.In("LogisticUnitId", filter.LogisticUnitIds));
            return criteria;
        }


        /// <summary>
        /// The place properties join can repeat a root row, so DistinctRootEntity collapses
        /// duplicates. Ordering by Id gives snapshots in insertion order by id.
        /// </summary>
        public Task<IList<LogisticUnitHistory>> FindAllAsync(LogisticUnitFilterDto filter)
        {
            var criteria = GetCriteria(filter);

            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(Order.Asc("Id"));

            return FindAllAsync(criteria, CancellationToken.None);
        }
        
        /// <summary>
        /// Synchronous twin of FindAllAsync, with the same filter handling, de-duplication and Id
        /// ordering.
        /// </summary>
        public ICollection<LogisticUnitHistory> FindAll(LogisticUnitFilterDto filter)
        {
            var criteria = GetCriteria(filter);

            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(Order.Asc("Id"));

            return FindAll(criteria);
        }

        
        /// <summary>
        /// Uses a fresh filter with FetchAll off and IncludeRemoved on, so removed units are found
        /// too. The other include flags keep the DTO's defaults. The references argument must not
        /// be null, because ToList is called on it.
        /// </summary>
        public Task<IList<LogisticUnitHistory>> FindByReference(ICollection<string> references, CancellationToken cancellationToken)
        {
            var criteria = GetCriteria(new LogisticUnitFilterDto
            {
                FetchAll = false,
                IncludeRemoved = true
            });

            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(Order.Asc("Id"));
            criteria.Add(Restrictions.In("Reference", references.ToList()));

            return FindAllAsync(criteria, cancellationToken);
        }
    }
}
