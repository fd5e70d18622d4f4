/*
 * Builds filtered NHibernate QueryOver queries over delivery position items and runs them as
 * counts, paged lists, or lookups by position, document or logistic unit reference. Each public
 * method takes or builds a filter DTO and passes it to GetQuery. GetQuery joins the item to its
 * delivery document position, document, material, supplier and related entities, then adds an IN
 * or date restriction for each filter section not set to include all. The list methods then
 * collapse duplicate roots, add ordering and run the query asynchronously.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Repositories.Deliveries
{
	/// <summary>
	/// Repository for DeliveryPositionItem entities; every lookup below goes through GetQuery, so
	/// its joins and restrictions apply to all of them.
	/// </summary>
	public class DeliveryPositionItemRepository : HibernateRepository<DeliveryPositionItem>
	{

		public DeliveryPositionItemRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}
        /// <summary>
        /// These alias fields are never assigned and stay null; the QueryOver lambdas only use them
        /// to name joined entities, so every query built on this instance refers to the same alias
        /// names.
        /// </summary>
        DeliveryPositionItem model = null;

        DataModel.Common.MeasurementUnit measurementUnit = null;
        Material packageMaterial = null;
        DeliveryDocumentPosition position = null;
        DeliveryDocument document = null;
        Material positionMaterial = null;
        MaterialGroup positionMaterialGroup = null;
        DataModel.Documents.DocumentNumber documentNumber = null;
        Supplier supplier = null;
        DataModel.Production.ProductionDocumentPosition productionDocumentPosition = null;
        Supplier owner = null;
        Supplier lotSupplier = null;
        DataModel.Users.User creator = null;

        private void PreprocessFilter(DeliveryPositionItemFilterDto filter)
        {
        }

        private IQueryOver<DeliveryPositionItem, DeliveryPositionItem> GetQuery(DeliveryPositionItemFilterDto filter)
        {
            PreprocessFilter(filter);

            // The first four joins follow their Fetch flags and pass JoinType.None when a flag is
            // off. The remaining joins are always left outer joins because the restrictions below
            // reference those aliases, and a left join keeps items whose position or document is
            // missing when no restriction applies.
            var query = Session.QueryOver(() => model)
                .JoinAlias(() => model.MeasurementUnit, () => measurementUnit, filter.FetchMeasurementUnit ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(() => model.PackageMaterial, () => packageMaterial, filter.FetchPackageMaterial ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(() => model.LotSupplier, () => lotSupplier, filter.FetchLotSupplier ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(() => model.Creator, () => creator, filter.FetchCreator ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(() => model.DeliveryDocumentPosition, () => position, JoinType.LeftOuterJoin)
                .JoinAlias(() => position.DeliveryDocument, () => document, JoinType.LeftOuterJoin)
                .JoinAlias(() => position.Material, () => positionMaterial, JoinType.LeftOuterJoin)
                .JoinAlias(() => positionMaterial.MaterialGroup, () => positionMaterialGroup, JoinType.LeftOuterJoin)
                .JoinAlias(() => document.DocumentNumber, () => documentNumber, JoinType.LeftOuterJoin)
                .JoinAlias(() => document.Supplier, () => supplier, JoinType.LeftOuterJoin)
                .JoinAlias(() => document.ProductionDocumentPosition, () => productionDocumentPosition, JoinType.LeftOuterJoin)
                .JoinAlias(() => document.Owner, () => owner, JoinType.LeftOuterJoin);

            // Every section below follows one rule: its IN restriction is added only when the
            // matching IncludeAll flag is false, and all added restrictions are combined with AND.
            if (!filter.IncludeAllPositions)
            {
                query.AndRestrictionOn(() => position.Id).IsIn(filter.Positions);
            }
            if (!filter.IncludeAllDocuments)
            {
                query.AndRestrictionOn(() => document.Id).IsIn(filter.Documents);
            }
            if (!filter.IncludeAllId)
            {
                query.AndRestrictionOn(() => model.Id).IsIn(filter.IdList);
            }
            // Both date bounds are inclusive, and each end is applied only when its Available flag
            // is set, so a filter with just DateFrom gives an open-ended range.
            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    query.Where(() => document.IssueDate >= filter.IssueDateFilter.DateFrom);
                }
                if (filter.IssueDateFilter.DateToAvailable)
                {
                    query.Where(() => document.IssueDate <= filter.IssueDateFilter.DateTo);
                }
            }
            if (!filter.IncludeAllDefinitions)
            {
                query.AndRestrictionOn(() => documentNumber.Id).IsIn(filter.Definitions);
            }
            if (!filter.IncludeAllTypes)
            {
                query.AndRestrictionOn(() => document.DocumentType).IsIn(filter.Types);
            }
            if (!filter.IncludeAllStatuses)
            {
                query.AndRestrictionOn(() => document.DocumentStatus).IsIn(filter.Statuses);
            }
            if (!filter.IncludeAllStatuses)
            {
                query.AndRestrictionOn(() => supplier.Id).IsIn(filter.Suppliers);
            }
            if (!filter.IncludeAllOwners)
            {
                query.AndRestrictionOn(() => owner.Id).IsIn(filter.Owners);
            }
            if (!filter.IncludeAllMaterials)
            {
                query.AndRestrictionOn(() => positionMaterial.Id).IsIn(filter.Materials);
            }
            if (!filter.IncludeAllProductionPositions)
            {
                query.AndRestrictionOn(() => productionDocumentPosition.Id).IsIn(filter.ProductionPositions);
            }
            if (!filter.IncludeAllLogisticUnitsReferences)
            {
                // Logistic unit references are matched on the item itself rather than on a joined
                // alias.
                query.AndRestrictionOn(x => x.LogisticUnitReference).IsIn(filter.LogisticUnitsReferences);
            }
            return query;
        }

        /// <summary>
        /// Sets FetchAll to false on the value returned by Clone rather than on the caller's
        /// filter; no paging or ordering is applied, so the result is the total across all pages.
        /// </summary>
        public async Task<long> CountAllAsync(DeliveryPositionItemFilterDto filter)
        {
            var countFilter = filter.Clone();
            countFilter.FetchAll = false;

            return await GetQuery(countFilter).RowCountInt64Async();
        }

        public async Task<IList<DeliveryPositionItem>> FindAllAsync(DeliveryPositionItemFilterDto filter, System.Threading.CancellationToken token = default)
        {
            var query = GetQuery(filter);
            // Joins can return the same item on several rows; DistinctRootEntity collapses
            // repeated items into one entity in the result list.
            query.TransformUsing(Transformers.DistinctRootEntity);

            // Page is 1-based: Page 3 with PageSize 20 skips (3 - 1) * 20 = 40 rows and takes 20;
            // ordering by Id keeps page boundaries stable between calls.
            query.OrderBy(() => model.Id)
                .Asc
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize);

            return await query.ListAsync(token);
        }

        /// <summary>
        /// Returns every item of one position without paging, ordered by Id.
        /// </summary>
        public async Task<IList<DeliveryPositionItem>> FindItemsOfPositionAsync(long positionId)
        {
            DeliveryPositionItemFilterDto filter = new DeliveryPositionItemFilterDto
            {
                FetchAll = true,
                IncludeAllPositions = false,
                Positions = new List<long> { positionId },
            };


            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            // OrderBy adds the ordering to the query itself; the discard only drops the returned
            // builder.
            _ = query.OrderBy(() => model.Id)
                .Asc;

            return await query.ListAsync();
        }

        /// <summary>
        /// Items of one document are ordered by their position's PositionOrder and then by item Id,
        /// so items of the same position stay together.
        /// </summary>
        public async Task<IList<DeliveryPositionItem>> FindItemsOfDocumentAsync(long documentId)
        {
            DeliveryPositionItemFilterDto filter = new DeliveryPositionItemFilterDto
            {
                FetchAll = true,
                IncludeAllDocuments = false,
                Documents = new List<long> { documentId },
            };


            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            _ = query.OrderBy(() => position.PositionOrder)
                .Asc.ThenBy(() => model.Id)
                .Asc;

            return await query.ListAsync();
        }

        /// <summary>
        /// Uses the same ordering as the document lookup, but returns the task from ListAsync
        /// directly instead of awaiting it.
        /// </summary>
        public Task<IList<DeliveryPositionItem>> FindItemsOfLogisticUnitReferenceAsync(string reference)
        {
            var filter = new DeliveryPositionItemFilterDto
            {
                FetchAll = true,
                IncludeAllLogisticUnitsReferences = false,
                LogisticUnitsReferences = new List<string>() { reference },
            };

            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            _ = query.OrderBy(() => position.PositionOrder)
                .Asc.ThenBy(() => model.Id)
                .Asc;

            return query.ListAsync();
        }
    }
}
