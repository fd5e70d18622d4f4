/*
 * Loads the positions of one archived stock-taking document. It builds a criteria query and runs
 * it through the shared Hibernate repository base, whose constructor receives the unit-of-work
 * factory.
 */
using NHibernate.Criterion;
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Repositories.StockTaking.Archive
{
	public class ArchivalStockTakingDocumentPositionRepository : HibernateRepository<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocumentPosition>
	{
		/// <summary>
		/// Returns positions whose ArchivalStockTakingDocument association equals the given
		/// document. NHibernate compares an entity argument by its identifier, so the document must
		/// already have one. The task from the inherited FindAllAsync is returned directly, and the
		/// token is passed on.
		/// </summary>
		public Task<IList<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocumentPosition>> FindPositionsOfDocument(ArchivalStockTakingDocument document, CancellationToken cancellationToken = default)
		{
			DetachedCriteria detachedCriteria = DetachedCriteria
				.For<ZalmeMex.DataModel.StockTaking.Archive.ArchivalStockTakingDocumentPosition>()
				.CreateAlias("ArchivalStockTakingDocument", "doc",NHibernate.SqlCommand.JoinType.None)
				.Add(Restrictions.Eq("ArchivalStockTakingDocument", document));

			return FindAllAsync(detachedCriteria, cancellationToken);
		}	

		public ArchivalStockTakingDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}
	}
}
