/*
 * Defines one contract for producing, asynchronously, an untyped collection of objects for a
 * report template, using a request, a site and a unit of work that the caller supplies.
 */
namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using Helpers;
    using ZalmeMex.DataModel.Documents;
    using ZalmeMex.ServiceInterfaces.TopologyService;

    public interface ITemplateStrategy : IHelper
    {
        /// <summary>
        /// Items come back typed as object, so callers must cast them; the unit of work is passed
        /// in rather than created here, so implementations run inside the caller's one.
        /// </summary>
        Task<ICollection<object>> GetObjects(
            PrepareGeneratePdfReportCommand request,
            ReportTemplate reportTemplate,
            SiteDto site,
            UnitOfWorkItem worker,
            CancellationToken cancellationToken);
    }
}
