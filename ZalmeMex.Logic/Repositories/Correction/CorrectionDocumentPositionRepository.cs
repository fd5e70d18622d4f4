/*
 * Builds NHibernate detached criteria over correction document positions and hands them to the
 * base repository's find and count methods. The simple lookups load the positions of one
 * correction document, by entity or by id, with material and tax rate joined. The sales-history
 * path shares GetSalesCriteria between a paged list and a count. Both therefore apply the same
 * joins and filters, so a page matches the total it is counted against.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

using System;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Repositories.Correction
{
    public class CorrectionDocumentPositionRepository : HibernateRepository<CorrectionDocumentPosition>
    {
        /// <summary>
        /// The criteria are built for CorrectionDocumentPosition, matching the returned
        /// correction document positions.
        /// </summary>
        public IEnumerable<CorrectionDocumentPosition> FindAll(bool fetchMeasurementUnit)
        {
            // Without fetchMeasurementUnit the criteria carries no alias and no restriction, so
            // every position is returned.
            var criteria = DetachedCriteria.For<CorrectionDocumentPosition>();
            if(fetchMeasurementUnit)
            {
                criteria.CreateAlias("MeasurementUnit", "m", JoinType.LeftOuterJoin);
            }

            return FindAll(criteria);
        }

        public IEnumerable<CorrectionDocumentPosition> FindPositionsOfDocument(CorrectionDocument correctionDocument)
        {
            var criteria = DetachedCriteria.For<CorrectionDocumentPosition>()
            .CreateAlias("Material", "m", JoinType.LeftOuterJoin)
            .CreateAlias("TaxRate", "tr", JoinType.LeftOuterJoin)
            .Add(Restrictions.Eq("CorrectionDocument", correctionDocument));
            // Collapses any repeated root rows produced by the joins so each position appears once
            // in the result.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            return FindAll(criteria);
        }

        public async Task<IEnumerable<CorrectionDocumentPosition>> FindPositionsByDocumentIdAsync(long id)
        {
            // The CorrectionDocument alias uses the default inner join so its Id can be compared;
            // positions without a document cannot match.
            var criteria = DetachedCriteria.For<CorrectionDocumentPosition>()
                .CreateAlias("Material", "m", JoinType.LeftOuterJoin)
                .CreateAlias("TaxRate", "tr", JoinType.LeftOuterJoin)
                .CreateAlias("CorrectionDocument", "cd")
                .Add(Restrictions.Eq("cd.Id", id));
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            return await FindAllAsync(criteria);
        }

        public CorrectionDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Joins material, service item and the correction document with its recipient's company
        /// details as left outer joins, so a position lacking any of them is not dropped. A null
        /// filter returns those joins with no restriction at all. A non-null filter must carry a
        /// non-null IssueDateFilter, because it is read without a check.
        /// </summary>
        private DetachedCriteria GetSalesCriteria(SalesHistoryFilterDto filter)
        {
            var criteria = DetachedCriteria.For<CorrectionDocumentPosition>();
                    criteria.CreateAlias("Material", "material", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("material.MaterialGroup", "materialGroup", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("material.MeasurementUnit", "materialUnit", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("ServiceItem", "serviceItem", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("serviceItem.TaxRate", "taxRate", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("serviceItem.MeasurementUnit", "measurementUnit", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("CorrectionDocument", "correctionDocument", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("correctionDocument.Recipient", "recipient", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("recipient.CompanyDetail", "companyDetail", JoinType.LeftOuterJoin);
            if(filter != null)
            {
                if(filter.IssueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("correctionDocument.IssueDate", filter.IssueDateFilter.DateFrom));
                }
                if(filter.IssueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("correctionDocument.IssueDate", filter.IssueDateFilter.DateTo));
                }

                // The restriction to correction invoices is added whenever a filter is given,
                // whatever IncludeAllTypes says.
                var types = new List<CorrectionDocumentType>
                {
                    CorrectionDocumentType.CorrectionInvoice
                };
                criteria.Add(Restrictions.In("correctionDocument.DocumentType", types.ToArray()));
                // Each IncludeAll flag set to false narrows the result to the listed ids, number
                // definitions, types or recipients; true leaves that dimension open.
                if(!filter.IncludeAllId)
                {
                    criteria.Add(Restrictions.In("Id", filter.IdList));
                }
                if(!filter.IncludeAllDefinitions)
                {
                    criteria.Add(Restrictions.In("correctionDocument.DocumentNumber.Id", filter.Definitions.ToArray()));
                }
                if(!filter.IncludeAllTypes)
                {
                    criteria.Add(Restrictions.In("correctionDocument.DocumentType", types.ToArray()));
                }
                if(!filter.IncludeAllRecipients)
                {
                    criteria.Add(Restrictions.In("recipient.Id", filter.Recipients.ToArray()));
                }
            }

            return criteria;
        }

        /// <summary>
        /// Orders by Id descending before paging so pages come out in a fixed order. Page is
        /// one-based, so Page 3 with PageSize 20 skips 40 rows and takes 20. The filter must not be
        /// null here, even though GetSalesCriteria accepts null.
        /// </summary>
        public Task<IList<CorrectionDocumentPosition>> FindBySalesHistoryFilterAsync(SalesHistoryFilterDto filter)
        {
            var criteria = GetSalesCriteria(filter);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity)
                   .AddOrder(new Order("Id", false));

            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(SalesHistoryFilterDto filter)
        {
            // Clears FetchAll on the clone rather than on the caller's filter, so the caller keeps
            // its own setting. No ordering or paging is added because only the total is wanted.
            var filterClone = filter.Clone();
            filterClone.FetchAll = false;
            var criteria = GetSalesCriteria(filterClone);
            return CountAsync(criteria);
        }

    }
}
