/*
 * Loads the positions of a live stock-taking document and lets the caller choose which related
 * entities are joined into the same query. The blocking and asynchronous finders pass their flags
 * to one private builder, so both return the same rows.
 */
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Repositories.StockTaking
{
	public class StockTakingDocumentPositionRepository : HibernateRepository<ZalmeMex.DataModel.StockTaking.StockTakingDocumentPosition>
	{
		public StockTakingDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}

		/// <summary>
		/// Each flag switches its aliases between a left outer join and JoinType.None. fetchPlaces
		/// covers both PlaceBefore and PlaceAfter, and fetchMaterials covers both MaterialBefore
		/// and MaterialAfter. The document restriction matches by identifier, and the distinct-root
		/// transformer keeps one entity per position when joins repeat rows.
		/// </summary>
		private DetachedCriteria GetCriteria(
			ZalmeMex.DataModel.StockTaking.StockTakingDocument stockTakingDocument,
			bool fetchPlaces,
			bool fetchMaterials,
			bool fetchLogisticUnit,
			bool fetchStockTakingDocument)
		{
			return DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.StockTakingDocumentPosition>()
				.Add(Restrictions.Eq("StockTakingDocument", stockTakingDocument))
				.CreateAlias("PlaceBefore", "pb", fetchPlaces ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("PlaceAfter", "pa", fetchPlaces ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("MaterialBefore", "mb", fetchMaterials ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("MaterialAfter", "ma", fetchMaterials ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("LogisticUnit", "lu", fetchLogisticUnit ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("StockTakingDocument", "std", fetchStockTakingDocument ? JoinType.LeftOuterJoin : JoinType.None)
				.SetResultTransformer(NHibernate.Transform.Transformers.DistinctRootEntity);
		}

		/// <summary>
		/// Blocks until the inherited FindAll returns the matching positions.
		/// </summary>
		public IEnumerable<ZalmeMex.DataModel.StockTaking.StockTakingDocumentPosition> FindPositionsOfDocument(
		ZalmeMex.DataModel.StockTaking.StockTakingDocument stockTakingDocument,
		bool fetchPlaces,
		bool fetchMaterials,
		bool fetchLogisticUnit,
		bool fetchStockTakingDocument)
		{
			DetachedCriteria detachedCriteria = GetCriteria(stockTakingDocument, fetchPlaces, fetchMaterials, fetchLogisticUnit, fetchStockTakingDocument);

			return FindAll(detachedCriteria);
		}

		/// <summary>
		/// Same query as FindPositionsOfDocument, but run through the inherited asynchronous
		/// overload, with the cancellation token passed through.
		/// </summary>
		public Task<IList<ZalmeMex.DataModel.StockTaking.StockTakingDocumentPosition>> FindPositionsOfDocumentAsync(
		ZalmeMex.DataModel.StockTaking.StockTakingDocument stockTakingDocument,
		bool fetchPlaces,
		bool fetchMaterials,
		bool fetchLogisticUnit,
		bool fetchStockTakingDocument,
		CancellationToken cancellationToken = default)
		{
			DetachedCriteria detachedCriteria = GetCriteria(stockTakingDocument, fetchPlaces, fetchMaterials, fetchLogisticUnit, fetchStockTakingDocument);

			return FindAllAsync(detachedCriteria, cancellationToken);
		}
	}
}
