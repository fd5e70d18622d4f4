/*
 * Builds recipient queries from a RecipientFilterDto and runs them through the base repository.
 * GetCriteria first lets PreprocessFilter switch on any join that a later restriction needs. It
 * then creates the association aliases, adds restrictions from the filter and applies the filter's
 * dynamic filter. FindAllAsync orders and pages that criteria, and CountAllAsync counts it on a
 * cloned filter. The lookup methods build a filter with FetchAll and IncludeRemoved set, add one
 * equality restriction and take the first match. GetCriteria changes the filter it is given.
 */
using ZalmeMex.DataModel.Recipients;
using NHibernate.Criterion;
using System.Collections.Generic;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common.Helpers;
using System.Threading;
using ZalmeMex.ServiceInterfaces.RecipientService;
using System.Threading.Tasks;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using System;

namespace ZalmeMex.Logic.Repositories.Recipients
{
    public class RecipientRepository : HibernateRepository<Recipient>
    {
        public RecipientRepository(UnitOfWorkFactory factory) : base(factory)
        { }

        /// <summary>
        /// The NIP restriction in GetCriteria names the cd alias, which is joined only when
        /// FetchDetails is set, so a non-empty NIP filter forces that flag on the filter object
        /// itself.
        /// </summary>
        private void PreprocessFilter(RecipientFilterDto filter)
        {
            if (!string.IsNullOrEmpty(filter.CleanNipFilter))
            {
                filter.FetchDetails = true;
            }
        }

        /// <summary>
        /// No order or paging is set here; FindAllAsync adds them, while counting and single
        /// lookups use the criteria as returned.
        /// </summary>
        public DetachedCriteria GetCriteria(RecipientFilterDto filter)
        {
            PreprocessFilter(filter);

            // Each Fetch flag adds its association as a left outer join; without the flag the
            // association is not joined (PreprocessFilter sets the flags the restrictions need).
            var query = QueryOver.Of<Recipient>();
            // The nested aliases for priceGroup.DefaultCurrency and
            // notificationSetting.NewOrderEmailTemplate go through their parent alias, so they
            // follow the parent's Fetch flag.
            var crit = query.DetachedCriteria
                .CreateAlias("Address", "a", filter.FetchAddress ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("CompanyDetail", "cd", filter.FetchDetails ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Country", "ctr", filter.FetchCountry ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("PriceGroup", "priceGroup", filter.FetchPriceGroup ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("priceGroup.DefaultCurrency", "defaultCurrency", filter.FetchPriceGroup ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("NotificationSetting", "notificationSetting", filter.FetchNotificationSetting ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("notificationSetting.NewOrderEmailTemplate", "newOrderEmailTemplate", filter.FetchNotificationSetting ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Currency", "currency", filter.FetchCurrency ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Region", "region", filter.FetchRegion ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Status", "status", filter.FetchStatus ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Type", "type", filter.FetchType ? JoinType.LeftOuterJoin : JoinType.None);


            // Recipients without a last CRM entry stay in the list.
            if (filter.FetchLastCrm)
            {
                crit.CreateAlias("LastCrmEntry", "lastCrmEntry", JoinType.LeftOuterJoin);
                // This path goes through the lastCrmEntry alias created on the line above.
                crit.CreateAlias("lastCrmEntry.Creator", "lastCrmEntryCreator", JoinType.LeftOuterJoin);
            }

            if (!filter.IncludeAllId)
                crit.Add(Restrictions.In("Id", filter.IdList));

            if (!filter.IncludeRemoved)
                crit.Add(Restrictions.Eq("Removed", false));

            // The filter value is cleaned with StringHelper.CleanNip and then compared
            // case-insensitively with the stored cleaned NIP; no wildcards are added here.
            if (!string.IsNullOrEmpty(filter.CleanNipFilter))
                crit.Add(Restrictions.InsensitiveLike("cd.NipCleaned", StringHelper.CleanNip(filter.CleanNipFilter)));

            // The reference filter is passed as given, so any LIKE wildcards must come from the
            // caller.
            if (!string.IsNullOrEmpty(filter.ReferenceFilter))
                crit.Add(Restrictions.InsensitiveLike("Reference", filter.ReferenceFilter));


            if (!filter.IncludeAllGln)
                crit.Add(Restrictions.In("GlnIln", filter.GlnFilterList));

            // ApplyDynamicFilter gets the QueryOver, whose DetachedCriteria is the crit returned
            // below, so what it adds becomes part of the result.
            ApplyDynamicFilter(query, filter.DynamicFilter);

            return crit;
        }

        public async Task<IList<Recipient>> FindAllAsync(RecipientFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            var crit = GetCriteria(filter);

            // DistinctRootEntity keeps one Recipient per root entity; it works on the rows fetched
            // for the page, after the SQL limit.
            crit.SetResultTransformer(Transformers.DistinctRootEntity);
            crit.AddOrder(new Order("Id", true));
            // Page 2 with PageSize 50 skips 50 rows and takes rows 51 to 100, in Id order.
            crit.SetFirstResult((filter.Page - 1) * filter.PageSize);
            crit.SetMaxResults(filter.PageSize);

            return await FindAllAsync(crit, cancellationToken);
        }

        public async Task<long> CountAllAsync(RecipientFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            // GetCriteria edits the filter it gets, so these changes land on the clone; a NIP
            // filter still turns FetchDetails back on for the clone.
            var f = filter.Clone();
            f.FetchAll = false;
            var crit = GetCriteria(f);
            return await CountAsync(crit, cancellationToken);
        }

        public async Task<Recipient> FindByReferenceAsync(string reference, bool throwException, CancellationToken cancellationToken = default(CancellationToken))
        {
            // FetchAll and IncludeRemoved are set, so removed recipients are found as well.
            var filter = new RecipientFilterDto() { FetchAll = true, IncludeRemoved = true };
            var crit = GetCriteria(filter).Add(Restrictions.Eq("Reference", reference));
            var result = await FindFirstAsync(crit, cancellationToken);
            // With throwException false, a missing reference yields null instead of an exception.
            if (result == null && throwException)
            {
                throw new WmsException(Resources.ErrorMessages.RecipientWithReferenceDoesNotExist, reference);
            }
            return result;
        }

        /// <summary>
        /// Synchronous lookup with the same filter as FindByReferenceAsync; returns null when no
        /// recipient matches.
        /// </summary>
        public Recipient FindByReference(string reference)
        {
            var filter = new RecipientFilterDto() { FetchAll = true, IncludeRemoved = true };
            var crit = GetCriteria(filter).Add(Restrictions.Eq("Reference", reference));
            return FindFirst(crit);
        }

        public Recipient FindByReferenceOrFail(string reference)
        {
            var result = FindByReference(reference);
            if (result == null)
                throw new WmsException(Resources.ErrorMessages.RecipientWithReferenceDoesNotExist, reference);
            return result;
        }

        /// <summary>
        /// Matches ExternalReference instead of Reference, including removed recipients; returns
        /// null when none match.
        /// </summary>
        public async Task<Recipient> FindByExternalReferenceAsync(string reference)
        {
            var filter = new RecipientFilterDto() { FetchAll = true, IncludeRemoved = true };
            var crit = GetCriteria(filter).Add(Restrictions.Eq("ExternalReference", reference));
            return await FindFirstAsync(crit);
        }

        /// <summary>
        /// Same pattern as FindByReferenceAsync, but restricted on Id.
        /// </summary>
        public async Task<Recipient> FindByIdAsync(long id, bool throwException, CancellationToken cancellationToken = default(CancellationToken))
        {
            var filter = new RecipientFilterDto() { FetchAll = true, IncludeRemoved = true };
            var crit = GetCriteria(filter).Add(Restrictions.Eq("Id", id));
            var result = await FindFirstAsync(crit, cancellationToken);
            if (result == null && throwException)
            {
                throw new WmsException(Resources.ErrorMessages.RecipientWithReferenceDoesNotExist, id);
            }
            return result;
        }
    }
}
