/*
 * Queries production document positions with QueryOver, building each query in GetQuery from a
 * ProductionDocumentPositionFilterDto. GetQuery aliases the material, document and measurement
 * unit, then applies optional issue-date bounds and id lists for materials, documents and
 * positions. FindAllAsync pages the result, CountAllAsync counts it, and
 * FindPositionsOfDocumentAsync reuses GetQuery with a filter limited to one document. The private
 * alias fields are shared by GetQuery and by the methods that add ordering to its query.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Repositories.Production
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class ProductionDocumentPositionRepository : HibernateRepository<ProductionDocumentPosition>
    {
        /// <summary>
        /// Alias targets only: these are never assigned, and their names in the lambdas become the
        /// alias names that later conditions such as document.IssueDate refer to.
        /// </summary>
        private ProductionDocumentPosition model;
        private Material material;
        private ProductionDocument document;
        private DataModel.Common.MeasurementUnit measurementUnit;

        public ProductionDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private NHibernate.IQueryOver<ProductionDocumentPosition, ProductionDocumentPosition> GetQuery(ProductionDocumentPositionFilterDto filter)
        {
            // Material, document and measurement unit are aliased always but joined only when
            // their Fetch flag is set; the document is also joined when an issue date filter is given.
            var c = Session.QueryOver<ProductionDocumentPosition>(() => model)
                .JoinAlias(x => x.Material, () => material,
                    filter.FetchMaterial ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .JoinAlias(x => x.ProductionDocument, () => document,
                    (filter.FetchDocument || filter.IssueDateFilter != null) ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .JoinAlias(x => x.MeasurementUnit, () => measurementUnit,
                    filter.FetchMeasurementUnit ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None);

            // issue date
            if (filter.IssueDateFilter != null)
            {
                // Each bound is applied only when it is available, and both bounds are inclusive.
                // A filter with only DateFrom set keeps every position whose document was issued
                // on or after that date.
                if (filter.IssueDateFilter.DateFromAvailable)
                    c.Where(() => document.IssueDate >= filter.IssueDateFilter.DateFrom);

                if (filter.IssueDateFilter.DateToAvailable)
                    c.Where(() => document.IssueDate <= filter.IssueDateFilter.DateTo);
            }

            // The material and document sets are turned into lists for IsIn, and each id
            // restriction is added to c in place and combined with the others by AND.
            if (!filter.IncludeAllMaterials)
                c.AndRestrictionOn(() => material.Id).IsIn(filter.Materials.ToList());

            if (!filter.IncludeAllDocuments)
                c.AndRestrictionOn(() => document.Id).IsIn(filter.Documents.ToList());

            // IdList narrows the result to specific positions only when IncludeAllId is false.
            if (!filter.IncludeAllId)
                c.AndRestrictionOn(() => model.Id).IsIn(filter.IdList);
            
            return c;
        }

        /// <summary>
        /// Counts without paging, so the result is the total that FindAllAsync pages through with
        /// the same filter.
        /// </summary>
        public async Task<long> CountAllAsync(ProductionDocumentPositionFilterDto filter)
        {
            var copy = filter.Clone();
            copy.FetchAll = false;   // count
            // The JSON clone keeps only DataMember properties, which this filter's own members
            // are not, so the issue date filter is carried over by hand.
            copy.IssueDateFilter = filter.IssueDateFilter;

            return await GetQuery(copy).RowCountInt64Async();
        }

        public async Task<IList<ProductionDocumentPosition>> FindAllAsync(ProductionDocumentPositionFilterDto filter, System.Threading.CancellationToken token = default(System.Threading.CancellationToken))
        {
            // Ordering by ascending Id before Skip and Take keeps pages stable. Page 2 with
            // PageSize 50 skips 50 rows and returns positions 51 to 100 in Id order.
            var c = GetQuery(filter)
                .TransformUsing(Transformers.DistinctRootEntity)
                    .OrderBy(()=> model.Id).Asc
                        .Skip((filter.Page - 1) * filter.PageSize)
                            .Take(filter.PageSize);

            return await c.ListAsync(token);
        }

        /// <summary>
        /// Only productionDocument.Id is read, so a null argument throws a NullReferenceException.
        /// </summary>
        public async Task<IList<ProductionDocumentPosition>> FindPositionsOfDocumentAsync(ProductionDocument productionDocument, CancellationToken token = default(CancellationToken))
        {
            var f = new ProductionDocumentPositionFilterDto()
            {
                IncludeAllDocuments = false,
                Documents = new System.Collections.Generic.List<long>() { productionDocument.Id }
            };

            // No paging or ordering is added, so every position of the document is returned, in no
            // defined order.
            var q = GetQuery(f);
            return await q.ListAsync(token);
        }
    }
}
