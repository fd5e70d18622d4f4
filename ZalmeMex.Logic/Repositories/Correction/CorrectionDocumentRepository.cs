/*
 * Queries correction documents in two ways: a filtered, paged list with a matching count, and
 * single lookups by number, id or invoice id. GetCriteria turns a CorrectionDocumentFilterDto into
 * joins and restrictions and is shared by CountAllAsync and the filtered FindAllAsync, so both see
 * the same rows. The single lookups build their own criteria with one join per fetch flag. They
 * collapse duplicate roots, since joining the Positions collection repeats the document once per
 * position.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Repositories.Correction
{
    public class CorrectionDocumentRepository : HibernateRepository<CorrectionDocument>
    {
        public CorrectionDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// The filter must not be null; its Fetch flags decide, alias by alias, between a left
        /// outer join and JoinType.None. The correction invoice join follows whether Types contains
        /// Correction rather than a fetch flag. The document number is always left-joined because
        /// the definitions restriction reads its Id.
        /// </summary>
        private DetachedCriteria GetCriteria(CorrectionDocumentFilterDto filter)
        {
            var criteria = DetachedCriteria.For<CorrectionDocument>()
                .CreateAlias("Recipient", "recipient", filter.FetchRecipient ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Supplier", "supplier", filter.FetchSupplier ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ShippingDocument", "shippingDocument", filter.FetchShippingDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("shippingDocument.Invoice", "invoice", filter.FetchShippingDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DeliveryDocument", "deliveryDocument", filter.FetchDeliveryDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Currency", "currency", filter.FetchCurrency ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Creator", "creator", filter.FetchCreator ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("CorrectionInvoice", "correctionInvoice", filter.Types.Contains(CorrectionDocumentType.Correction) ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber", JoinType.LeftOuterJoin);

            // Each IncludeAll flag that is false restricts the result to the listed values.
            // Statuses is passed as given, while the other lists are turned into arrays first.
            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }
            if (!filter.IncludeAllDefinitions)
            {
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }
            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("DocumentType", filter.Types.ToArray()));
            }
            if (!filter.IncludeAllStatuses)
            {
                criteria.Add(Restrictions.In("Status", filter.Statuses));
            }
            if (filter.OnlyAvailableOnMobile)
            {
                criteria.Add(Restrictions.Eq("AvailableOnMobileDevices",true));
            }
            // Unlike the other filter parts, a null IssueDateFilter is allowed and simply skips
            // the date bounds; each bound is inclusive.
            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("IssueDate", filter.IssueDateFilter.DateFrom));
                }
                if (filter.IssueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("IssueDate", filter.IssueDateFilter.DateTo));
                }
            }

            return criteria;
        }

        public Task<long> CountAllAsync(CorrectionDocumentFilterDto filter)
        {
            // Works on a clone with FetchAll cleared, leaving the caller's filter unchanged. It
            // adds no order or paging because only the row total is needed.
            var filterClone = filter.Clone();
            filterClone.FetchAll = false;
            var criteria = GetCriteria(filterClone);
            return CountAsync(criteria);
        }

        public Task<IList<CorrectionDocument>> FindAllAsync(CorrectionDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            // Descending by Id gives a fixed order for paging; with Page 2 and PageSize 50 the
            // query skips 50 rows and returns the next 50.
            criteria.AddOrder(new Order("Id", false));

            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            return FindAllAsync(criteria);
        }

        /// <summary>
        /// Returns the first match of the shared number criteria from the base class;
        /// FindByNumberOrFail treats a null result as no match.
        /// </summary>
        public CorrectionDocument FindByNumber(string number, bool fetchRecipient = false, bool fetchPositions = false)
        {
            return FindFirst(GetDetachedCriteria(number, fetchRecipient, fetchPositions));
        }

        public async Task<CorrectionDocument> FindByNumberAsync(string number, bool fetchRecipient = false, bool fetchPositions = false)
        {
            return await FindFirstAsync(GetDetachedCriteria(number, fetchRecipient, fetchPositions));
        }

        public async Task<CorrectionDocument> FindByIdAsync(long id, bool fetchRecipient = false, 
            bool fetchPositions = false, 
            bool fetchInvoice = false,
            bool fetchDeliveryDocument = false,
            bool fetchShippingDocument = false)
        {
            // Each fetch flag selects the join for one association; fetching Positions multiplies
            // rows, which DistinctRootEntity folds back into one document.
            var criteria = DetachedCriteria.For<CorrectionDocument>()
                .CreateAlias("Recipient", "r", fetchRecipient ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Positions", "p", fetchPositions ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Invoice", "i", fetchInvoice ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DeliveryDocument", "d", fetchDeliveryDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ShippingDocument", "s", fetchShippingDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .Add(Restrictions.Eq("Id", id))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return await FindFirstAsync(criteria);
        }

        /// <summary>
        /// Throws WmsException carrying the requested number when FindByNumber yields null, so this
        /// method does not return null.
        /// </summary>
        public CorrectionDocument FindByNumberOrFail(string shippingDocumentNumber, bool fetchRecipient = false, bool fetchPositons = false)
        {
            var correctionDocument = FindByNumber(shippingDocumentNumber, fetchRecipient, fetchPositons);
            if(correctionDocument == null)
            {
                throw new WmsException(ErrorMessages.ShippingDocumentWithNumberDoesNotExist, shippingDocumentNumber);
            }
            return correctionDocument;
        }

        /// <summary>
        /// Shared by the synchronous and async number lookups so both match the Number property
        /// exactly and fetch the same associations.
        /// </summary>
        private DetachedCriteria GetDetachedCriteria(string number, bool fetchRecipient = false, bool fetchPositions = false)
        {
            return DetachedCriteria.For<CorrectionDocument>()
                .CreateAlias("Recipient", "r", fetchRecipient ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Positions", "p", fetchPositions ? JoinType.LeftOuterJoin : JoinType.None)
                .Add(Restrictions.Eq("Number", number))
                .SetResultTransformer(Transformers.DistinctRootEntity);
        }

        /// <summary>
        /// Returns the first correction document whose Invoice has the given id; the restriction
        /// uses the property path Invoice.Id rather than the alias i.
        /// </summary>
        public async Task<CorrectionDocument> FindByInvoiceId(long id)
        {
            var criteria = DetachedCriteria.For<CorrectionDocument>()
                .CreateAlias("Invoice", "i", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("Invoice.Id", id));

            return await FindFirstAsync(criteria);
        }
    }
}
