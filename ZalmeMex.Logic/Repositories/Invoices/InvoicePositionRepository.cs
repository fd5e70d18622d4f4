/*
 * Builds criteria queries over invoice positions for three uses: recent-position lookups, reports
 * by invoice type and date, and a paged sales history with its total count. The first two methods
 * each build their own criteria. FindBySalesHistoryFilterAsync and CountAllAsync both start from
 * GetSalesCriteria, so a filter added there limits the page and its count alike. The paged query
 * then adds distinct roots, descending Id order and the page window on top of the shared criteria.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Repositories.Invoices
{
    public class InvoicePositionRepository : HibernateRepository<InvoicePosition>
    {
        public async Task<IEnumerable<InvoicePosition>> FindByServiceItemRecipientAsync(long serviceItemId, long recipientId, int count)
        {
            var criteria = DetachedCriteria.For<InvoicePosition>();

            // An id of zero turns its filter off. For example, serviceItemId 0 with recipientId 5
            // returns positions for any service item on invoices to recipient 5.
            if (serviceItemId != 0)
            {
                criteria.CreateAlias("ServiceItem", "si");
                criteria.Add(Restrictions.Eq("si.Id", serviceItemId));
            }

            if (recipientId != 0)
            {
                // The recipient is reached only through the invoice, so two aliases are chained: i
                // for Invoice, then ir for its Recipient.
                criteria.CreateAlias("Invoice", "i");
                criteria.CreateAlias("i.Recipient", "ir");
                criteria.Add(Restrictions.Eq("ir.Id", recipientId));
            }

            // Descending Id order makes SetMaxResults keep the highest ids. For example, count 3
            // over ids 1 to 10 gives 10, 9 and 8.
            criteria.AddOrder(new Order("Id", false));
            criteria.SetMaxResults(count);

            return await FindAllAsync(criteria);
        }

        public async Task<IEnumerable<InvoicePosition>> FindByFilterDocumentStatusAsync(List<InvoiceType> invoiceTypes, DateFilterDto issueDateFilter, Material material = null)
        {
            var criteria = DetachedCriteria.For<InvoicePosition>();
            // Left outer joins keep positions that have no material or no service item. Plain
            // aliases would make inner joins and drop those positions.
            criteria.CreateAlias("Material", "material", JoinType.LeftOuterJoin);
            criteria.CreateAlias("material.MaterialGroup", "materialGroup", JoinType.LeftOuterJoin);
            criteria.CreateAlias("material.MeasurementUnit", "materialUnit", JoinType.LeftOuterJoin);
            criteria.CreateAlias("ServiceItem", "serviceItem", JoinType.LeftOuterJoin);
            criteria.CreateAlias("serviceItem.TaxRate", "taxRate", JoinType.LeftOuterJoin);
            criteria.CreateAlias("serviceItem.MeasurementUnit", "measurementUnit", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Invoice", "invoice", JoinType.LeftOuterJoin);
            criteria.CreateAlias("invoice.Recipient", "recipient", JoinType.LeftOuterJoin);
            criteria.CreateAlias("recipient.CompanyDetail", "companyDetail", JoinType.LeftOuterJoin);
            if (material != null)
            {
                criteria.Add(Restrictions.Eq("Material", material));
            }
            // Each bound applies only when its Available flag is set. Both bounds are inclusive,
            // so DateFrom and DateTo set to the same instant match invoices issued exactly then.
            if (issueDateFilter != null)
            {
                if (issueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("invoice.IssueTime", issueDateFilter.DateFrom));
                }
                if (issueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("invoice.IssueTime", issueDateFilter.DateTo));
                }
            }
            // invoiceTypes is read without a null check because ToArray is called on it directly.
            // Only positions whose invoice type is in the list are returned.
            criteria.Add(Restrictions.In("invoice.InvoiceType", invoiceTypes.ToArray()));
            criteria.AddOrder(new Order("Id", false));
            return await FindAllAsync(criteria);
        }

        public InvoicePositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// With a null filter only the joins are set, so every position matches, offers included.
        /// </summary>
        private DetachedCriteria GetSalesCriteria(SalesHistoryFilterDto filter)
        {
            var criteria = DetachedCriteria.For<InvoicePosition>();
            criteria.CreateAlias("Material", "material", JoinType.LeftOuterJoin);
            criteria.CreateAlias("material.MaterialGroup", "materialgroup", JoinType.LeftOuterJoin);
            criteria.CreateAlias("material.MeasurementUnit", "materialUnit", JoinType.LeftOuterJoin);
            criteria.CreateAlias("ServiceItem", "serviceItem", JoinType.LeftOuterJoin);
            criteria.CreateAlias("serviceItem.TaxRate", "taxRate", JoinType.LeftOuterJoin);
            criteria.CreateAlias("serviceItem.MeasurementUnit", "measurementUnit", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Invoice", "invoice", JoinType.LeftOuterJoin);
            criteria.CreateAlias("invoice.Recipient", "recipient", JoinType.LeftOuterJoin);
            criteria.CreateAlias("recipient.CompanyDetail", "companyDetail", JoinType.LeftOuterJoin);
            if (filter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("invoice.IssueTime", filter.IssueDateFilter.DateFrom));
                }
                if (filter.IssueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("invoice.IssueTime", filter.IssueDateFilter.DateTo));
                }
                // Setting an IncludeAll flag to true lifts its restriction; setting it to false
                // limits results to the matching list. For example, IncludeAllRecipients false
                // with Recipients [4, 7] keeps positions whose recipient id is 4 or 7.
                if (!filter.IncludeAllId)
                {
                    criteria.Add(Restrictions.In("Id", filter.IdList));
                }
                if (!filter.IncludeAllDefinitions)
                {
                    criteria.Add(Restrictions.In("invoice.DocumentNumber.Id", filter.Definitions.ToArray()));
                }
                if (!filter.IncludeAllRecipients)
                {
                    criteria.Add(Restrictions.In("recipient.Id", filter.Recipients.ToArray()));
                }
                if (!filter.IncludeAllTypes)
                {
                    var invoiceTypes = filter.Types.Select(type => type.ToDocumentInvoiceType()).ToList();
                    criteria.Add(Restrictions.In("invoice.InvoiceType", invoiceTypes.ToArray()));
                }
                else
                {
                    // An unrestricted type filter therefore still adds a type restriction, unlike
                    // a null filter, which adds none.
                    var invoiceTypes = ((InvoiceType[])System.Enum.GetValues(typeof(InvoiceType))).ToList();
                    //INFO: To exclude offers
                    invoiceTypes.Remove(InvoiceType.Offer);
                    criteria.Add(Restrictions.In("invoice.InvoiceType", invoiceTypes.ToArray()));
                }
            }
            return criteria;
        }

        public Task<IList<InvoicePosition>> FindBySalesHistoryFilterAsync(SalesHistoryFilterDto filter)
        {
            var criteria = GetSalesCriteria(filter);
            // Distinct roots and ordering are added only here, so CountAllAsync counts the shared
            // criteria without them.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity).AddOrder(new Order("Id", false));
            // Page is one-based. Page 3 with PageSize 20 skips (3 - 1) * 20 = 40 rows and returns
            // rows 41 to 60.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(SalesHistoryFilterDto filter)
        {
            // The count runs on a clone with FetchAll set to false, so the caller's filter object
            // is left as it was.
            var filterClone = filter.Clone();
            filterClone.FetchAll = false;
            var criteria = GetSalesCriteria(filterClone);
            return CountAsync(criteria);
        }
    }
}
