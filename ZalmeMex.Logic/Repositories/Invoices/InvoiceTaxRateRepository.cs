/*
 * Loads the tax rate lines of an invoice, of a correction document or of a prepayment parent.
 * GetQuery is shared by all three finders: it left-joins each line's TaxRate and Invoice. Every
 * finder then adds distinct filtering, ascending Id order and one id condition.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Transform;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Invoices
{
    public class InvoiceTaxRateRepository : HibernateRepository<InvoiceTaxRate>
    {
        /// <summary>
        /// Never assigned: the lambdas passed to QueryOver and JoinAlias use these fields only to
        /// name the aliases.
        /// </summary>
        private InvoiceTaxRate invoiceTaxRateAlias;
        private TaxRate taxRateAlias;
        private Invoice invoiceAlias;

        public InvoiceTaxRateRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private NHibernate.IQueryOver<InvoiceTaxRate, InvoiceTaxRate> GetQuery()
        {
            // Left joins keep lines that have no tax rate or no invoice attached.
            return Session.QueryOver(() => invoiceTaxRateAlias)
                .JoinAlias(x => x.TaxRate, () => taxRateAlias, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .JoinAlias(x => x.Invoice, () => invoiceAlias, NHibernate.SqlCommand.JoinType.LeftOuterJoin);
        }

        public async Task<IList<InvoiceTaxRate>> FindByInvoiceAsync(long invoiceId)
        {
            // DistinctRootEntity drops repeated line instances in memory, and the result runs from
            // the lowest line id up.
            var query = GetQuery()
                .TransformUsing(Transformers.DistinctRootEntity)
                .OrderBy(() => invoiceTaxRateAlias.Id).Asc
                .Where(() => invoiceTaxRateAlias.Invoice.Id == invoiceId);
            return await query.ListAsync();
        }

        public async Task<IList<InvoiceTaxRate>> FindByCorrectionIdAsync(long id)
        {
            var query = GetQuery()
                .TransformUsing(Transformers.DistinctRootEntity)
                .OrderBy(() => invoiceTaxRateAlias.Id).Asc
                .Where(() => invoiceTaxRateAlias.CorrectionDocument.Id == id);
            return await query.ListAsync();
        }

        public async Task<IList<InvoiceTaxRate>> FindByPrepaymentInvoiceBasicTaxRatesAsync(long invoiceId) {
            var query = GetQuery()
                .TransformUsing(Transformers.DistinctRootEntity)
                .OrderBy(() => invoiceTaxRateAlias.Id).Asc
                .Where(() => invoiceTaxRateAlias.PrepaymentParent.Id == invoiceId);
            return await query.ListAsync();
        }

    }
}
