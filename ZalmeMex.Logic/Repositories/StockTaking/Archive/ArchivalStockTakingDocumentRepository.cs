/*
 * Reads archived stock-taking documents. It offers a full listing, highest identifier first, in
 * blocking and asynchronous forms, plus a lookup by identifier that turns a missing row into an
 * error rather than null.
 */
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Repositories.StockTaking.Archive
{
	public class ArchivalStockTakingDocumentRepository : HibernateRepository<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument>
	{
		/// <summary>
		/// Ordering by Id descending puts the highest identifier first. The distinct-root
		/// transformer collapses repeated rows of the same document into one entity.
		/// </summary>
		public IEnumerable<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument> FindAll()
		{
			DetachedCriteria detachedCriteria = DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument>().AddOrder(Order.Desc("Id"))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindAll(detachedCriteria);
		}

		/// <summary>
		/// Builds the same criteria as FindAll but runs them through the inherited asynchronous
		/// overload, passing the token on.
		/// </summary>
		public Task<IList<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument>> FindAllAsync(CancellationToken cancellationToken)
		{
			DetachedCriteria detachedCriteria = DetachedCriteria.For<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument>().AddOrder(Order.Desc("Id"))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindAllAsync(detachedCriteria, cancellationToken);
		}

		/// <summary>
		/// GetAsync yields null for an unknown identifier. That case raises WmsException carrying
		/// the missing id, so callers never receive null.
		/// </summary>
		public async Task<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument> FindByIdOrFailAsync(long documentId)
		{
			ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocument document = await GetAsync(documentId);
			if (document == null)
			{
				throw new WmsException(ErrorMessages.StockTakingDocumentDocumentWithIdDoesNotExist, documentId);
			}

			return document;
		}	

		public ArchivalStockTakingDocumentRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}
	}
}
