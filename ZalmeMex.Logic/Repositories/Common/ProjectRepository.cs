/*
 * Queries projects through a QueryOver built from a filter that can hide removed projects and
 * limit the result to chosen document statuses. The filtered list and the lookup by reference both
 * start from GetQuery.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class ProjectRepository : HibernateRepository<Project>
    {
        public ProjectRepository(UnitOfWorkFactory factory) : base(factory) { }

        #region QUERYING

        /// <summary>
        /// Alias for the QueryOver lambdas; it is never read as an object.
        /// </summary>
        private Project model;

        private IQueryOver<Project, Project> GetQuery(ProjectFilterDto filter)
        {
            var criteria = Session.QueryOver(() => model);

            if (!filter.IncludeRemoved)
                criteria.Where(() => model.Removed == false);

            if (!filter.IncludeAllStatuses)
                criteria.AndRestrictionOn(() => model.DocumentStatus)
                    .IsIn(filter.Statuses);

            return criteria;
        }

        public async Task<Project> FindByReferenceAsync(string reference)
        {
            // IncludeRemoved is true so that a removed project can still be found by its
            // reference.
            var criteria =
                GetQuery(new ProjectFilterDto {IncludeRemoved = true});
            return await criteria.Where(x => x.Reference == reference)
                .SingleOrDefaultAsync();
        }

        public async Task<ICollection<Project>> FindAllAsync(ProjectFilterDto filter)
        {
            var criteria = GetQuery(filter);
            // Distinct root results ensure each project appears once in the returned collection.
            criteria.TransformUsing(Transformers.DistinctRootEntity);
            return await criteria.ListAsync();
        }

        #endregion
    }
}
