/*
 * Builds NHibernate QueryOver queries for materials from a MaterialFilterDto and runs them as
 * paged lists, row counts, projected rows or single-material lookups. GetQuery is the shared core.
 * It joins each related entity through an alias field and then adds a restriction for each filter
 * flag that asks to narrow the result. Each public method takes that query, adds its own
 * restriction, ordering, distinct-root transform or paging, and then executes it. The alias fields
 * are only read inside lambda expressions, so every query on the same instance refers to them by
 * name rather than by value.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Impl;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate.DynamicFilter;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialRepository : HibernateRepository<Material>
    {
        /// <summary>
        /// Root alias for the query. It is never assigned, because QueryOver reads only the member
        /// expression, and every restriction on Material columns goes through it.
        /// </summary>
        private Material materialAlias;

        /// <summary>
        /// Aliases for joined associations. Restrictions and projections can only name a joined
        /// table through one of these expressions.
        /// </summary>
        private MaterialGroup materialGroupAlias;
        private TaxRate taxRateAlias;
        private Place suggestedPlaceAlias;
        private Supplier supplierAlias;
        private ExternalWarehouse externalWarehouseAlias;
        private MeasurementUnit measurementUnitAlias;
        private MaterialTradeInfo materialTradeInfoAlias;
        private MaterialFeature featureAlias;
        private Supplier ownerAlias;
        private DocumentNumber documentNumberAlias;

        public MaterialRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Turns an alias expression into its member path and appends the property name after a
        /// dot, giving a string path that string-based criteria and projections can use.
        /// </summary>
        public static string BuildPropertyAccess<T>(Expression<Func<T>> alias, string propertyName)
        {
            return ExpressionProcessor.FindMemberExpression(alias.Body) + "." + propertyName;
        }

        private IQueryOver<Material, Material> GetQuery(MaterialFilterDto filter)
        {
            // JoinType.None leaves the association out of the SQL. Group, supplier and owner are
            // also joined whenever their Id filter is active, because the IsIn restrictions below
            // reference those aliases and would fail without the join. A left outer join keeps
            // materials whose association is null.
            var query = Session.QueryOver(() => materialAlias)
                .JoinAlias(x => x.MaterialGroup, () => materialGroupAlias, filter.FetchGroup || !filter.IncludeAllGroups ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.TaxRate, () => taxRateAlias, filter.FetchTaxRate ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.SuggestedPlace, () => suggestedPlaceAlias, filter.FetchPlace ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.Supplier, () => supplierAlias, filter.FetchSupplier || !filter.IncludeAllSuppliers ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.Owner, () => ownerAlias, filter.FetchOwner || !filter.IncludeAllOwners ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.ExternalWarehouse, () => externalWarehouseAlias, filter.FetchExternalWarehouse ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.MeasurementUnit, () => measurementUnitAlias, filter.FetchMeasurementUnit ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.MaterialTradeInfo, () => materialTradeInfoAlias, filter.FetchMaterialTradeInfo ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.Feature, () => featureAlias, filter.FetchFeature ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(x => x.DocumentNumber, () => documentNumberAlias, filter.FetchDocumentNumber ? JoinType.LeftOuterJoin : JoinType.None);
            // Removed and inactive materials are left out unless the filter opts in. The
            // single-material lookups below set both Include flags so they can find any material.
            if (!filter.IncludeRemoved)
            {
                query.Where(() => materialAlias.Removed == false);
            }

            if (!filter.IncludeInactive)
            {
                query.Where(() => materialAlias.Inactive == false);
            }

            if (!filter.IncludeAllTypes)
            {
                // Each IsIn restriction is ANDed with the others, so a material must match every
                // list whose include-all flag is false.
                query.AndRestrictionOn(() => materialAlias.Type).IsIn(filter.Types);
            }

            if (!filter.IncludeAllGroups)
            {
                query.AndRestrictionOn(() => materialGroupAlias.Id).IsIn(filter.Groups);
            }

            if (!filter.IncludeAllSuppliers)
            {
                query.AndRestrictionOn(() => supplierAlias.Id).IsIn(filter.Suppliers);
            }

            if (!filter.IncludeAllOwners)
            {
                query.AndRestrictionOn(() => ownerAlias.Id).IsIn(filter.Owners);
            }

            if (!filter.IncludeAllId)
            {
                query.AndRestrictionOn(() => materialAlias.Id).IsIn(filter.IdList);
            }

            // The filter text goes to a case-insensitive LIKE unchanged. Wildcards must already be
            // in the string, and without them this acts as a case-insensitive equality match.
            if (!string.IsNullOrEmpty(filter.ReferenceFilter))
            {
                query.AndRestrictionOn(() => materialAlias.Reference).IsInsensitiveLike(filter.ReferenceFilter);
            }

            if (!string.IsNullOrEmpty(filter.ExternalReferenceFilter))
            {
                query.AndRestrictionOn(() => materialAlias.ExternalReference).IsInsensitiveLike(filter.ExternalReferenceFilter);
            }

            // MaterialLike is wrapped as a substring match on four root columns named by string.
            // For example, "12" matches a Reference of "A123" or an Ean containing "12".
            if (!string.IsNullOrEmpty(filter.MaterialLike))
            {
                var reference = Restrictions.InsensitiveLike("Reference", filter.MaterialLike, MatchMode.Anywhere);
                var externalReference = Restrictions.InsensitiveLike("ExternalReference", filter.MaterialLike, MatchMode.Anywhere);
                var ean = Restrictions.InsensitiveLike("Ean", filter.MaterialLike, MatchMode.Anywhere);
                var supplierReferences = Restrictions.InsensitiveLike("SupplierReferences", filter.MaterialLike, MatchMode.Anywhere);

                // The nested Or calls form Reference OR (ExternalReference OR (Ean OR
                // SupplierReferences)), and that whole group is ANDed with the restrictions above.
                query.And(Restrictions.Or(reference, Restrictions.Or(externalReference, Restrictions.Or(ean, supplierReferences))));
            }

            return query;
        }

        /// <summary>
        /// Narrows the filter result to idList. If the filter also has an active IdList, both
        /// restrictions apply, so only Ids present in both lists come back. There is no paging, and
        /// results are sorted by Id.
        /// </summary>
        public IEnumerable<Material> FindFew(MaterialFilterDto filter, List<long> idList)
        {
            var query = GetQuery(filter);
            query.AndRestrictionOn(() => materialAlias.Id).IsIn(idList);
            // Collapses repeated root Material instances in the returned list after the rows are
            // loaded.
            query.TransformUsing(Transformers.DistinctRootEntity);
            return query.OrderBy(() => materialAlias.Id).Asc.List();
        }

        public async Task<IList<Material>> FindAllAsync(MaterialFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            // Ordering by Id keeps page boundaries stable between calls with the same filter.
            var order = query.OrderBy(() => materialAlias.Id).Asc;

            // Page is 1-based. With Page 3 and PageSize 20, the query skips 40 rows and takes 20.
            order.Skip((filter.Page - 1) * filter.PageSize);
            order.Take(filter.PageSize);

            return await order.ListAsync(cancellationToken);
        }

        /// <summary>
        /// Returns one object[] per material instead of entities. The columns come from
        /// filter.SelectFields, and their names are mapped through the optional memberPathMapper.
        /// </summary>
        public async Task<IList<object[]>> FindAndProjectAllAsync(MaterialFilterDto filter, IMemberPathMapper memberPathMapper = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // Only materials that have a DocumentNumber are projected.
            var query = GetQuery(filter).Where(x => x.DocumentNumber != null);
            query.TransformUsing(Transformers.DistinctRootEntity);
            query = query.OrderBy(() => materialAlias.Id).Asc;

            query.Skip((filter.Page - 1) * filter.PageSize);
            query.Take(filter.PageSize);

            var projectionList = BuildProjectionList(query, filter.SelectFields, memberPathMapper);
            // The projection replaces the entity select. Each row's values follow the order of the
            // projection list.
            query.Select(projectionList);

            return await query.ListAsync<object[]>(cancellationToken);
        }

        public async Task<long> CountAllAsync(MaterialFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            // The filter is cloned so that turning off FetchAll does not change the caller's
            // object. The count ignores Page and PageSize and returns the total number of matching
            // rows.
            var clone = filter.Clone();
            clone.FetchAll = false;

            var query = GetQuery(clone);

            return await query.RowCountInt64Async(cancellationToken);
        }

        /// <summary>
        /// Opts into removed and inactive materials and fetches all associations. SingleOrDefault
        /// returns null when nothing matches and throws if more than one row comes back.
        /// </summary>
        public async Task<Material> FindByIdAsync(long id, CancellationToken cancellationToken = new CancellationToken())
        {
            var filter = new MaterialFilterDto
            {
                IncludeInactive = true,
                IncludeRemoved = true,
                FetchAll = true
            };

            return await GetQuery(filter).Where(() => materialAlias.Id == id).SingleOrDefaultAsync<Material>(cancellationToken);
        }

        /// <summary>
        /// Synchronous lookup by exact Reference, using the same full-fetch, include-everything
        /// filter as FindByIdAsync.
        /// </summary>
        public Material FindByReference(string reference)
        {
            var filter = new MaterialFilterDto
            {
                IncludeInactive = true,
                IncludeRemoved = true,
                FetchAll = true
            };
            return GetQuery(filter).Where(() => materialAlias.Reference == reference).SingleOrDefault<Material>();
        }

        public Task<Material> FindByReferenceAsync(string reference, CancellationToken cancellationToken = new CancellationToken())
        {
            var filter = new MaterialFilterDto
            {
                IncludeInactive = true,
                IncludeRemoved = true,
                FetchAll = true
            };
            return GetQuery(filter).Where(() => materialAlias.Reference == reference).SingleOrDefaultAsync<Material>(cancellationToken);
        }

        /// <summary>
        /// Turns a missing material into a WmsException whose message carries the requested
        /// reference, so callers never receive null.
        /// </summary>
        public async Task<Material> FindByReferenceOrFailAsync(string reference, CancellationToken cancellationToken = new CancellationToken())
        {
            var material = await FindByReferenceAsync(reference, cancellationToken);
            if (material is null)
            {
                throw new WmsException(ErrorMessages.MaterialWithReference0DoesNotExist, reference);
            }

            return material;
        }

        /// <summary>
        /// A null or empty EAN returns null without a database call. This lookup does not set
        /// IncludeRemoved or IncludeInactive, so it relies on the filter's default values for those
        /// flags.
        /// </summary>
        public async Task<Material> FindByEanAsync(string ean, CancellationToken cancellationToken = new CancellationToken())
        {
            if (string.IsNullOrEmpty(ean))
            {
                return null;
            }

            var filter = new MaterialFilterDto
            {
                FetchAll = true
            };

            return await GetQuery(filter).Where(() => materialAlias.Ean == ean).SingleOrDefaultAsync<Material>(cancellationToken);
        }

        /// <summary>
        /// Exact ExternalReference lookup that includes removed and inactive materials. Like the
        /// other single lookups, it throws if several materials share the value.
        /// </summary>
        public Material FindByExternalReference(string externalReference)
        {
            var filter = new MaterialFilterDto
            {
                IncludeInactive = true,
                IncludeRemoved = true,
                FetchAll = true
            };

            return GetQuery(filter).Where(() => materialAlias.ExternalReference == externalReference).SingleOrDefault<Material>();
        }

        /// <summary>
        /// Async counterpart of FindByExternalReference. It takes no cancellation token, so the
        /// query cannot be cancelled by the caller.
        /// </summary>
        public Task<Material> FindByExternalReferenceAsync(string externalReference)
        {
            var filter = new MaterialFilterDto
            {
                IncludeInactive = true,
                IncludeRemoved = true,
                FetchAll = true
            };
            return GetQuery(filter).Where(() => materialAlias.ExternalReference == externalReference).SingleOrDefaultAsync<Material>();
        }
    }
}
