/*
 * Queries continuous stock-taking records, optionally joined to their position and that position's
 * document. A private builder turns a filter object into criteria that both the paged listing and
 * the count use, so both see the same rows. The other finders build their own criteria: one for
 * closed records in a date window, one for records of a single position.
 */
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Repositories.StockTaking
{
	public class ContinuousStockTakingRepository : HibernateRepository<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking>
	{
		public ContinuousStockTakingRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}

		/// <summary>
		/// The position must be joined whenever the document is requested, because the document
		/// alias is reached through the position alias. Without FetchPosition or FetchDocument,
		/// both aliases use JoinType.None.
		/// </summary>
		private DetachedCriteria GetCriteria(ContinuousStockTakingFilterDto filter)
		{
			DetachedCriteria detachedCriteria = DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking>()
				.CreateAlias("ContinuousStockTakingPosition", "continuousStockTakingPosition",
					(filter.FetchPosition || filter.FetchDocument)
						? JoinType.LeftOuterJoin
						: JoinType.None)
				.CreateAlias("continuousStockTakingPosition.ContinuousStockTakingDocument",
					"continuousStockTakingDocument",
					filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None);

			// Each date bound is added only when it is available. Both bounds are inclusive, so a
			// record whose OperationDate equals either bound is kept.
			if (filter.OperationDate != null)
			{
				if (filter.OperationDate.DateFromAvailable)
				{
					detachedCriteria.Add(Restrictions.Ge("OperationDate", filter.OperationDate.DateFrom));
				}

				if (filter.OperationDate.DateToAvailable)
				{
					detachedCriteria.Add(Restrictions.Le("OperationDate", filter.OperationDate.DateTo));
				}
			}

			// The Status and Id lists restrict the query only when the filter does not ask for all
			// values.
			if (!filter.IncludeAllStatuses)
			{
				detachedCriteria.Add(Restrictions.In("Status", filter.Statuses));
			}

			if (!filter.IncludeAllId)
			{
				detachedCriteria.Add(Restrictions.In("Id", filter.IdList));
			}

			return detachedCriteria;
		}

		/// <summary>
		/// Returns closed records whose OperationDate lies within the inclusive window. Position
		/// and document are joined, duplicate roots are removed, and the highest identifier comes
		/// first.
		/// </summary>
		public IEnumerable<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking> FindStockTaken(DateTime dateFrom, DateTime dateTo)
		{
			DetachedCriteria detachedCriteria = DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking>()
				.Add(Restrictions.Eq("Status", StockTakingElementStatus.Closed))
				.Add(Restrictions.Ge("OperationDate", dateFrom))
				.Add(Restrictions.Le("OperationDate", dateTo))
				.CreateAlias("ContinuousStockTakingPosition", "continuousStockTakingPosition", JoinType.LeftOuterJoin)
				.CreateAlias("continuousStockTakingPosition.ContinuousStockTakingDocument",
					"continuousStockTakingDocument",
					JoinType.LeftOuterJoin)
				.AddOrder(Order.Desc("Id"))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindAll(detachedCriteria);
		}

		public IEnumerable<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking> FindByPosition(ZalmeMex.DataModel.StockTaking.ContinuousStockTakingPosition position)
		{
			DetachedCriteria detachedCriteria = DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking>()
				.CreateAlias("ContinuousStockTakingPosition", "continuousStockTakingPosition", JoinType.LeftOuterJoin)
				.CreateAlias("continuousStockTakingPosition.ContinuousStockTakingDocument",
					"continuousStockTakingDocument", JoinType.LeftOuterJoin)
				.AddOrder(Order.Desc("Id"))
				.SetResultTransformer(Transformers.DistinctRootEntity);
			// Matching compares the ContinuousStockTakingPosition association with the given
			// entity by its identifier.
			detachedCriteria.Add(Restrictions.Eq("ContinuousStockTakingPosition", position));

			return FindAll(detachedCriteria);
		}

		/// <summary>
		/// Uses the session's QueryOver API instead of criteria and left-joins the position. No
		/// ordering is applied, so row order is left to the database.
		/// </summary>
		public IList<ContinuousStockTaking> FindAll()
		{
			ContinuousStockTakingPosition continuousStockTakingPosition = null;

			return Session.QueryOver<ContinuousStockTaking>()
				.JoinAlias(x => x.ContinuousStockTakingPosition, () => continuousStockTakingPosition, JoinType.LeftOuterJoin)
				.List();
		}

		public Task<IList<ZalmeMex.DataModel.StockTaking.ContinuousStockTaking>> FindAllAsync(ContinuousStockTakingFilterDto filter, CancellationToken token = default)
		{
			DetachedCriteria detachedCriteria = GetCriteria(filter);
			detachedCriteria.SetResultTransformer(Transformers.DistinctRootEntity);
			detachedCriteria.AddOrder(Order.Desc("Id"));
			// Page is one-based: page 3 with PageSize 20 skips 40 rows and takes 20, while page 1
			// skips none. The distinct-root transformer works on the rows returned for that page.
			detachedCriteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
			detachedCriteria.SetMaxResults(filter.PageSize);

			return FindAllAsync(detachedCriteria, token);
		}

		public async Task<long> CountAllAsync(ContinuousStockTakingFilterDto filter, CancellationToken token = default)
		{
			// The filter is cloned so that clearing FetchAll for the count leaves the caller's
			// filter unchanged. The count criteria get no ordering or paging, so the total covers
			// every matching row.
			ContinuousStockTakingFilterDto clonedFilter = filter.Clone();
			clonedFilter.FetchAll = false;
			DetachedCriteria detachedCriteria = GetCriteria(clonedFilter);

			return await CountAsync(detachedCriteria);
		}
	}
}
