/*
 * Lists report templates through NHibernate QueryOver. GetQuery narrows the results by report data
 * type and by the Removed flag, as the filter asks. FindAllAsync then makes the results distinct
 * and orders them by Id. The model field is only an alias read inside expression trees.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion.Lambda;
using NHibernate.Transform;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Repositories.Documents
{
    public class ReportTemplateRepository : HibernateRepository<ReportTemplate>
    {
        public ReportTemplateRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private ReportTemplate model;

        private IQueryOver<ReportTemplate, ReportTemplate> GetQuery(ReportTemplateFilterDto filter)
        {
            var query = Session
                .QueryOver(() => model);

            // Each flag widens the result when it is true: IncludeAllDataTypes skips the DataTypes
            // list, and IncludeRemoved keeps templates whose Removed flag is set.
            if (!filter.IncludeAllDataTypes)
            {
                query
                    .AndRestrictionOn(() => model.ReportDataType)
                    .IsIn(filter.DataTypes);
            }

            if (!filter.IncludeRemoved)
            {
                query
                    .Where(() => model.Removed == false);
            }

            return query;
        }

        public async Task<IList<ReportTemplate>> FindAllAsync(ReportTemplateFilterDto filter)
        {
            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            return await query
                .OrderBy(() => model.Id).Asc.ListAsync();
        }
    }
}
