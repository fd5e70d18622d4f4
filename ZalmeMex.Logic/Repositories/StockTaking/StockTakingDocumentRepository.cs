/*
 * Reads live stock-taking documents by identifier or through a filter. The identifier lookups come
 * in blocking and asynchronous forms, and both raise an error instead of returning null. The
 * filtered listing builds its criteria in a private method and sorts by identifier, highest first.
 */
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Repositories.StockTaking
{
	public class StockTakingDocumentRepository : HibernateRepository<ZalmeMex.DataModel.StockTaking.StockTakingDocument>
	{
		public StockTakingDocumentRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}

		/// <summary>
		/// The Positions alias is left-joined only when FetchPositions is set. The distinct-root
		/// transformer then keeps one document even if the join returns a row per position.
		/// Property names come from nameof, so renaming an entity property carries over into the
		/// criteria.
		/// </summary>
		private DetachedCriteria GetCriteria(StockTakingDocumentFilterDto filter)
		{
			DetachedCriteria detachedCriteria = DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.StockTakingDocument>()
				.SetResultTransformer(Transformers.DistinctRootEntity)
				.CreateAlias(nameof(ZalmeMex.DataModel.StockTaking.StockTakingDocument.Positions), "p",
					filter.FetchPositions ? JoinType.LeftOuterJoin : JoinType.None);

			// Identifier and status restrictions apply only when the filter does not include all
			// values.
			if (!filter.IncludeAllId)
			{
				detachedCriteria.Add(Restrictions.In(nameof(ZalmeMex.DataModel.StockTaking.StockTakingDocument.Id), filter.IdList));
			}

			if (!filter.IncludeAllStatuses)
			{
				detachedCriteria.Add(Restrictions.In(nameof(ZalmeMex.DataModel.StockTaking.StockTakingDocument.Status), filter.StatusesList));
			}

			return detachedCriteria;
		}

		/// <summary>
		/// Get yields null for an unknown identifier, and that case becomes a WmsException carrying
		/// the identifier.
		/// </summary>
		public ZalmeMex.DataModel.StockTaking.StockTakingDocument FindByIdOrFail(long stockTakingDocumentId)
		{
			ZalmeMex.DataModel.StockTaking.StockTakingDocument stockTakingDocument = Get(stockTakingDocumentId);
			if (stockTakingDocument == null)
			{
				throw new WmsException(ErrorMessages.StockTakingDocumentWithIdDoesNotExist, stockTakingDocumentId);
			}

			return stockTakingDocument;
		}

		/// <summary>
		/// Asynchronous counterpart of FindByIdOrFail, with the token passed to GetAsync.
		/// </summary>
		public async Task<ZalmeMex.DataModel.StockTaking.StockTakingDocument> FindByIdOrFailAsync(long stockTakingDocumentId, CancellationToken cancellationToken)
		{
			ZalmeMex.DataModel.StockTaking.StockTakingDocument stockTakingDocument = await GetAsync(stockTakingDocumentId,cancellationToken);
			if (stockTakingDocument == null)
			{
				throw new WmsException(ErrorMessages.StockTakingDocumentWithIdDoesNotExist, stockTakingDocumentId);
			}
			
			return stockTakingDocument;
		}

		public Task<IList<ZalmeMex.DataModel.StockTaking.StockTakingDocument>> FindAllAsync(StockTakingDocumentFilterDto filter, CancellationToken cancellationToken = default)
		{
			DetachedCriteria detachedCriteria = GetCriteria(filter)
				.AddOrder(Order.Desc("Id"));

			return FindAllAsync(detachedCriteria, cancellationToken);
		}
	}
}
