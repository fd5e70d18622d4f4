/*
 * Builds QueryOver queries for places, joining properties, the sector and the sector's warehouse
 * as the filter flags ask. GetQuery first runs PresetFilter, which turns on the joins that the
 * warehouse and sector restrictions depend on, and then adds the restrictions. Every public finder
 * starts from GetQuery, and the OrFail variant wraps the reference lookup with an exception.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class PlaceRepository : HibernateRepository<Place>
    {
        /// <summary>
        /// These are alias holders for the QueryOver lambdas. They are never assigned and only name
        /// the root and joined entities inside expressions.
        /// </summary>
        private Place model;
        private PlaceProperties placeProperties;
        private Sector sector;
        private Warehouse warehouse;

        public PlaceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Changes the caller's filter in place. A warehouse restriction or FetchWarehouse forces
        /// FetchSector because the warehouse is reached through the sector alias, and a sector
        /// restriction forces it too. For example, IncludeAlWarehouses false sets both
        /// FetchWarehouse and FetchSector to true.
        /// </summary>
        private void PresetFilter(PlaceFilterDto filter)
        {
            if(!filter.IncludeAlWarehouses)
                filter.FetchWarehouse = filter.FetchSector = true;

            if(!filter.IncludeAllSectors)
                filter.FetchSector = true;

            if (filter.FetchWarehouse)
                filter.FetchSector = true;
        }

        private IQueryOver<Place, Place> GetQuery(PlaceFilterDto filter)
        {
            PresetFilter(filter);

            var query = Session.QueryOver(() => model)
                .JoinAlias(x => x.Properties, () => placeProperties, filter.FetchPlaceProperties ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.Sector, () => sector, filter.FetchSector ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => sector.Warehouse, () => warehouse, filter.FetchWarehouse ? JoinType.LeftOuterJoin : JoinType.None);

            if (!filter.IncludeAlWarehouses) query.AndRestrictionOn(() => sector.Warehouse).IsIn(filter.Warehouses);
            if (!filter.IncludeAllSectors) query.AndRestrictionOn(() => model.Sector).IsIn(filter.Sectors);
            if (!filter.IncludeAllProperties) query.AndRestrictionOn(() => model.Properties).IsIn(filter.Properties);
            if (!filter.IncludeRemoved) query.Where(() => model.Removed == false);
            return query;
        }

        public async Task<Place> FindByReferenceAsync(string reference, CancellationToken cancellationToken = default)
        {
            // The reference and Id lookups set IncludeRemoved, so they find removed places as
            // well, and they return null when nothing matches.
            var filter = new PlaceFilterDto {FetchAll = true, IncludeRemoved = true};
            var query = this.GetQuery(filter).Where(() => model.Reference == reference);
            return await query.SingleOrDefaultAsync(cancellationToken);
        }

        public async Task<Place> FindByReferenceOrFailAsync(string reference, CancellationToken cancellationToken = default)
        {
            var place = await FindByReferenceAsync(reference, cancellationToken);
            if (place is null) throw new WmsException(ErrorMessages.PlaceWithReference0DoesNotExist, reference);
            return place;
        }

        public async Task<IList<Place>> FindAllAsync(PlaceFilterDto filter, CancellationToken cancellationToken = default)
        {
            var query = this.GetQuery(filter);
            // Ordering by Id ascending returns listings in a fixed order.
            query = query.OrderByAlias(() => model.Id).Asc;
            return await query.ListAsync(cancellationToken);
        }

        public async Task<Place> FindByPropertiesAsync(PlaceProperties placeProperties, CancellationToken cancellationToken = default)
        {
            // Uses a default filter, unlike the reference and Id lookups, which set IncludeRemoved
            // explicitly. Which joins apply, and whether removed rows are included, follows the
            // default flag values.
            var query = this.GetQuery(new PlaceFilterDto()).Where(() => model.Properties == placeProperties);
            return await query.SingleOrDefaultAsync(cancellationToken);
        }

        public async Task<Place> FindByIdAsync(long id, CancellationToken cancellationToken = default)
        {
            var filter = new PlaceFilterDto {FetchAll = true, IncludeRemoved = true};
            var query = this.GetQuery(filter).Where(() => model.Id == id);
            return await query.SingleOrDefaultAsync(cancellationToken);
        }
    }
}
