/*
 * Builds NHibernate criteria over delivery document positions from a filter DTO and runs them for
 * paged lists, counts and a per-document listing. GetCriteria is the shared core: it registers
 * every alias and turns each join on only when the filter fetches that association or restricts
 * through it. It then adds one restriction for each filter that is not set to include everything.
 * FindAllAsync adds distinct-root transformation, ascending Id order and paging, CountAllAsync
 * counts the same criteria with fetching off, and FindPositionsOfDocumentAsync narrows the filter
 * to one document without paging.
 */
using NHibernate;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System.Threading;
using System.Linq;
using Humanizer;
using System;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Deliveries
{
    public class DeliveryDocumentPositionRepository : HibernateRepository<DeliveryDocumentPosition>
    {
        #region constructor

        public DeliveryDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        #endregion

        #region

        /// <summary>
        /// Each alias is declared with a left outer join when needed and with JoinType.None
        /// otherwise. Every flag that drives a join also covers the restrictions that use its
        /// aliases. For example, IncludeAllMaterials false with FetchMaterial false still makes
        /// materialJoin true, so "material.Id" below has a joined table.
        /// </summary>
        private DetachedCriteria GetCriteria(DeliveryDocumentPositionFilterDto filter)
        {
            var criteria = DetachedCriteria.For<DeliveryDocumentPosition>()
                .CreateAlias("TaxRate", "taxRate", filter.FetchTaxRate ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("MeasurementUnit", "measurementUnit", filter.FetchMeasurementUnit ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("SugestedPlace", "sugestedPlace", filter.FetchSuggestedPlace ? JoinType.LeftOuterJoin : JoinType.None);

            bool materialJoin = filter.FetchMaterial || !filter.IncludeAllMaterials;
            criteria.CreateAlias("Material", "material", materialJoin ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("material.MaterialGroup", "materialGroup", materialJoin ? JoinType.LeftOuterJoin : JoinType.None);

            // One flag drives all five document-side aliases, because the date, definition,
            // status, type, supplier, owner, document and production position restrictions all go
            // through them. Any one of those restrictions being active therefore joins all five.
            bool documentJoin = filter.FetchDocument || filter.IssueDateFilter != null || !filter.IncludeAllDefinitions || !filter.IncludeAllStatuses
                || !filter.IncludeAllTypes || !filter.IncludeAllSuppliers || !filter.IncludeAllOwners || !filter.IncludeAllDocuments || !filter.IncludeAllProductionPositions;
            criteria.CreateAlias("DeliveryDocument", "document", documentJoin ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.Supplier", "supplier", documentJoin ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.DocumentNumber", "documentNumber", documentJoin ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.Owner", "owner", documentJoin ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.ProductionDocumentPosition", "productionDocumentPosition", documentJoin ? JoinType.LeftOuterJoin : JoinType.None);

            // A date range may be open on either side: each bound is added only when its Available
            // flag is set, and a null IssueDateFilter adds neither bound.
            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("document.IssueDate", filter.IssueDateFilter.DateFrom));
                }

                if (filter.IssueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("document.IssueDate", filter.IssueDateFilter.DateTo));
                }
            }

            if (!filter.IncludeAllDefinitions)
            {
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }

            if (!filter.IncludeAllStatuses)
            {
                criteria.Add(Restrictions.In("document.DocumentStatus", filter.Statuses.ToArray()));
            }

            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("document.DocumentType", filter.Types.ToArray()));
            }

            if (!filter.IncludeAllSuppliers)
            {
                criteria.Add(Restrictions.In("supplier.Id", filter.Suppliers.ToArray()));
            }

            if (!filter.IncludeAllOwners)
            {
                criteria.Add(Restrictions.In("owner.Id", filter.Owners.ToArray()));
            }

            if (!filter.IncludeAllMaterials)
            {
                criteria.Add(Restrictions.In("material.Id", filter.Materials.ToArray()));
            }

            if (!filter.IncludeAllDocuments)
            {
                criteria.Add(Restrictions.In("document.Id", filter.Documents.ToArray()));
            }

            if (!filter.IncludeAllProductionPositions)
            {
                criteria.Add(Restrictions.In("productionDocumentPosition.Id", filter.ProductionPositions.ToArray()));
            }

            // The Id restriction is on the root entity itself, so it needs no alias or join.
            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            return criteria;
        }
        
        public async Task<IList<DeliveryDocumentPosition>> FindAllAsync(DeliveryDocumentPositionFilterDto filter, CancellationToken token = default(CancellationToken))
        {
            var criteria = GetCriteria(filter);

            // Outer joins can return one position in several rows, and DistinctRootEntity folds
            // them into one object each. Ascending Id gives paging a stable sequence.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(new Order("Id", true));

            // Pages count from 1: Page 3 with PageSize 20 skips 40 rows and returns at most 20.
            criteria.SetFirstResult(((filter.Page - 1) * filter.PageSize));
            criteria.SetMaxResults(filter.PageSize);

            return await FindAllAsync(criteria, token);
        }

        public Task<long> CountAllAsync(DeliveryDocumentPositionFilterDto filter)
        {
            // Fetching is switched off on a clone, so the caller's filter is left as it was. Joins
            // required by active restrictions still happen, so the count covers the same rows as
            // FindAllAsync, with no order or paging.
            var filterNoFetch = filter.Clone();
            filterNoFetch.FetchAll = false;

            var criteria = GetCriteria(filterNoFetch);

            return CountAsync(criteria);
        }

        /// <summary>
        /// Returns all positions of the document, without paging.
        /// </summary>
        public async Task<IList<DeliveryDocumentPosition>> FindPositionsOfDocumentAsync(DeliveryDocument deliveryDocument, CancellationToken token = default(CancellationToken))
        {
            // Restricting to this one document makes documentJoin true and adds "document.Id" in
            // (this id). A null IssueDateFilter adds no date bounds, and FetchAll loads the
            // associations.
            var filter = new DeliveryDocumentPositionFilterDto()
            {
                IssueDateFilter = null,
                IncludeAllDocuments = false,
                Documents = new List<long>() { deliveryDocument.Id },
                FetchAll = true
            };

            var criteria = GetCriteria(filter);

            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(new Order("Id", true));

            return await FindAllAsync(criteria, token);
        }
        #endregion

    }
}
