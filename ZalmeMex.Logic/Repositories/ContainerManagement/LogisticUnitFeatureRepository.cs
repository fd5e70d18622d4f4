/*
 * Reads LogisticUnitFeature entities through the session inherited from the base repository,
 * either all of them sorted by name or a single one looked up by reference. Both queries start
 * from GetQuery, which roots the query at the model field so the lambdas can name its properties.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Transform;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
    public class LogisticUnitFeatureRepository : HibernateRepository<LogisticUnitFeature>
    {
        /// <summary>
        /// Serves only as the alias that the QueryOver lambdas refer to; it is never assigned or
        /// read as data.
        /// </summary>
        private LogisticUnitFeature model;

        public LogisticUnitFeatureRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private IQueryOver<LogisticUnitFeature, LogisticUnitFeature> GetQuery()
        {
            return Session.QueryOver(() => model);
        }

        public Task<IList<LogisticUnitFeature>> FindAllAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return GetQuery()
                .TransformUsing(Transformers.DistinctRootEntity)
                .OrderBy(() => model.Name).Asc
                .ListAsync(cancellationToken);
        }

        /// <summary>
        /// Returns null when no feature has the reference, and fails rather than picking one when
        /// several do.
        /// </summary>
        public async Task<LogisticUnitFeature> FindByReferenceAsync(string reference, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await GetQuery()
                .Where(() => model.Reference == reference)
                .SingleOrDefaultAsync(cancellationToken);
        }
    }
}
