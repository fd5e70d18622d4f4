/*
 * Reads material features through QueryOver. It can list all features ordered by name or fetch a
 * single one by reference or by id. GetQuery starts a new query rooted at the shared model alias,
 * and each public method adds its own ordering or restriction to that query.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate.Hql.Ast;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialFeatureRepository : HibernateRepository<MaterialFeature>
    {
        public MaterialFeatureRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Alias target used only inside query lambdas so that model.Name, model.Reference and
        /// model.Id resolve against the query root.
        /// </summary>
        private MaterialFeature model;

        /// <summary>
        /// Each call returns a new query, so restrictions added by one method never leak into
        /// another.
        /// </summary>
        private IQueryOver<MaterialFeature, MaterialFeature> GetQuery()
        {
            var result = this.Session
                .QueryOver<MaterialFeature>(() => model);
            return result;
        }

        public Task<IList<MaterialFeature>> FindAllAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var query = GetQuery();
            // Collapses duplicate root rows in memory before the ordered list is returned.
            query.TransformUsing(Transformers.DistinctRootEntity);
            return query.OrderBy(() => model.Name).Asc
                .ListAsync(cancellationToken);
        }

        /// <summary>
        /// Returns null when no feature has this reference; NHibernate throws if more than one row
        /// matches.
        /// </summary>
        public async Task<MaterialFeature> FindByReferenceAsync(string reference, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await this.GetQuery().Where(() => model.Reference == reference)
                .SingleOrDefaultAsync(cancellationToken);
        }

        /// <summary>
        /// Same single-result lookup as by reference, restricted on the id instead.
        /// </summary>
        public async Task<MaterialFeature> FindByIdAsync(long id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await this.GetQuery().Where(() => model.Id == id)
                .SingleOrDefaultAsync(cancellationToken);
        }
    }
}
