/*
 * Queries invoices through NHibernate criteria built from an InvoiceFilterDto. GetCriteria is the
 * common base: it sets up the joins, each optional one driven by a Fetch flag, and adds a
 * restriction for every active filter field. The paged listing and the count both start from it.
 * The lookups by number, by id and for advances each build a fixed filter, pass it through
 * GetCriteria and add one more condition. The OrFail variants wrap the number lookups and throw
 * when no invoice comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Repositories.Invoices
{
    public class InvoiceRepository : HibernateRepository<Invoice>
    {
        public InvoiceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(InvoiceFilterDto filter)
        {
            // The CompanyDetail aliases hang off the recipient and receiver aliases and use the
            // same Fetch flag as their parent, so a nested join is made only together with its
            // parent. DocumentNumber is always left-joined because the Definitions restriction
            // refers to the documentNumber alias.
            var criteria = DetachedCriteria.For<Invoice>()
                .CreateAlias("Currency", "currency",
                    filter.FetchCurrency ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("Recipient", "recipient",
                    filter.FetchRecipient ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("recipient.CompanyDetail", "recipientCompanyDetail",
                    filter.FetchRecipient ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("Receiver", "receiver",
                    filter.FetchReceiver ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("receiver.CompanyDetail", "receiverCompanyDetail",
                    filter.FetchReceiver ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("Creator", "creator",
                    filter.FetchCreator ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("ToFiscalReceipt", "toFiscalReceipt",
                    filter.FetchToFiscalReceipt ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("PreviousAdvance", "proforma",
                    filter.FetchProformaParent ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // Each IncludeAll flag that is off limits invoices to values in the matching list; for
            // definitions, that value is the id of the linked document number.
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
                criteria.Add(Restrictions.In("InvoiceType", filter.Types.ToArray()));
            }

            // Both bounds on IssueTime are inclusive, and either one can be used alone.
            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("IssueTime", filter.IssueDateFilter.DateFrom));
                }

                if (filter.IssueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("IssueTime", filter.IssueDateFilter.DateTo));
                }
            }

            // InsensitiveLike passes the text through as given, so the caller supplies any
            // wildcards. For example, "fv%" matches numbers starting with FV in any case, while
            // text without wildcards must match the whole number.
            if (!string.IsNullOrEmpty(filter.NumberFilter))
            {
                criteria.Add(Restrictions.InsensitiveLike("Number", filter.NumberFilter));
            }

            if (!filter.IncludeAllRecipients)
            {
                criteria.Add(Restrictions.In("Recipient.Id", filter.Recipients.ToArray()));
            }

            return criteria;
        }

        public Task<IList<Invoice>> FindAllAsync(InvoiceFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(new Order("Id", false));
            // Page is 1-based: Page 2 with PageSize 50 skips 50 invoices in descending Id order
            // and takes the next 50.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(InvoiceFilterDto filter)
        {
            // FetchAll is cleared on the clone, not on the caller's filter, before the count's
            // criteria are built.
            var filterCopy = filter.Clone();
            filterCopy.FetchAll = false;

            var criteria = GetCriteria(filterCopy);
            return CountAsync(criteria);
        }

        public Invoice FindByNumber(string number)
        {
            // The date filter is cleared so the lookup is not limited to any issue period.
            var filter = new InvoiceFilterDto
            {
                FetchAll = true,
                IssueDateFilter = null
            };
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", number));
            // Number is compared with Eq, so unlike NumberFilter, no wildcards apply.
            return FindFirst(criteria);
        }

        public async Task<Invoice> FindByNumberAsync(string number)
        {
            var filter = new InvoiceFilterDto
            {
                FetchAll = true,
                IssueDateFilter = null
            };
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", number));
            return await FindFirstAsync(criteria);
        }

        public async Task<Invoice> FindByIdAsync(long id)
        {
            // Setting IncludeAllTypes keeps the type restriction out of the query, so an invoice
            // of any type is found by its id.
            var filter = new InvoiceFilterDto
            {
                FetchAll = true,
                IssueDateFilter = null,
                IncludeAllTypes = true
            };
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Id", id));
            return await FindFirstAsync(criteria);
        }

        public Invoice FindByNumberOrFail(string number)
        {
            var invoice = FindByNumber(number);
            // A missing invoice becomes a WmsException whose message includes the requested
            // number, so callers can skip the null check.
            if (invoice == null)
            {
                throw new WmsException(ErrorMessages.InvoiceRepository_NoInvoiceWithNumber0, number);
            }

            return invoice;
        }

        public async Task<Invoice> FindByNumberOrFailAsync(string number)
        {
            var invoice = await FindByNumberAsync(number);
            if (invoice == null)
            {
                throw new WmsException(ErrorMessages.InvoiceRepository_NoInvoiceWithNumber0, number);
            }

            return invoice;
        }

        public async Task<IList<Invoice>> FindByRecipientIdAndTypeAsync(long id, IList<InvoiceType> types = null)
        {
            // Recipient uses the default inner join, so only invoices with that recipient id are
            // returned, highest id first. Currency is left-joined, so invoices without a currency
            // stay in the list.
            var criteria = DetachedCriteria.For<Invoice>()
                .CreateAlias("Currency", "c", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("Recipient", "r")
                .Add(Restrictions.Eq("r.Id", id))
                .SetResultTransformer(Transformers.DistinctRootEntity)
                .AddOrder(new Order("Id", false));
            // A null types list means any invoice type.
            if (types != null)
            {
                criteria.Add(Restrictions.In("InvoiceType", types.ToArray()));
            }

            return await FindAllAsync(criteria);
        }

        public async Task<IList<Invoice>> FindPreviousAdvances(long proformaId)
        {
            // Only advances are returned, linked through PreviousAdvance to the given proforma id,
            // with no paging or date limits.
            var filter = new InvoiceFilterDto
            {
                IssueDateFilter = null,
                FetchAll = false,
                IncludeAllTypes = false,
                Types = new List<InvoiceType>()
                {
                    InvoiceType.Advance
                }
            };
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("PreviousAdvance.Id", proformaId));
            return await FindAllAsync(criteria);
        }
    }
}
