/*
 * Queries warehouses with GetCriteria, which joins the address and external warehouse according to
 * the filter flags and restricts by removal, Id list and reference list. FindAllAsync and
 * FindByIdAsync build on it. FindByReferenceAsync uses its own bare criteria, and
 * FindByReferenceOrFailAsync wraps it with an exception when nothing is found.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class WarehouseRepository : HibernateRepository<Warehouse>
    {
        public WarehouseRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(WarehouseFilterDto filter)
        {
            var criteria = DetachedCriteria.For<Warehouse>()
                .CreateAlias("Address", "a", filter.FetchAddress ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ExternalWarehouse", "ew", filter.FetchExternalWarehouse ? JoinType.LeftOuterJoin : JoinType.None);

            // Each restriction applies only when its Include flag is false. For example,
            // IncludeAllReferences false with References ["A1"] keeps only warehouse A1, subject
            // to the other restrictions.
            if (!filter.IncludeRemoved) criteria.Add(Restrictions.Eq("Removed", false));
            if (!filter.IncludeAllId) criteria.Add(Restrictions.In("Id", filter.IdList));
            if (!filter.IncludeAllReferences) criteria.Add(Restrictions.In("Reference", filter.References));
            return criteria;
        }

        public async Task<IEnumerable<Warehouse>> FindAllAsync(WarehouseFilterDto filter, CancellationToken cancellationToken = default)
        {
            var criteria = this.GetCriteria(filter);
            return await FindAllAsync(criteria, cancellationToken);
        }

        public async Task<Warehouse> FindByReferenceOrFailAsync(string reference, CancellationToken cancellationToken = default)
        {
            var place = await FindByReferenceAsync(reference, cancellationToken);
            if (place is null) throw new WmsException(ErrorMessages.WarehouseWithReference0DoesNotExist, reference);
            return place;
        }

        public async Task<Warehouse> FindByIdAsync(long id, CancellationToken cancellationToken = default)
        {
            // FetchAll is set and the other flags keep their defaults, so whether removed
            // warehouses are found depends on the default of IncludeRemoved.
            var criteria = GetCriteria(new WarehouseFilterDto { FetchAll = true }).Add(Restrictions.Eq("Id", id));
            return await FindFirstAsync(criteria, cancellationToken);
        }

        public async Task<Warehouse> FindByReferenceAsync(string reference, CancellationToken cancellationToken = default)
        {
            // Bypasses GetCriteria, so there are no joins and no Removed restriction, and removed
            // warehouses are found too.
            return await FindFirstAsync(DetachedCriteria.For<Warehouse>()
                .Add(Restrictions.Eq("Reference", reference)), cancellationToken);
        }
    }
}
