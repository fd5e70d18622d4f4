/*
 * Reports version data for the API: the database data and schema versions from the first DbVersion
 * row, and the version of the executing assembly.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.License;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Site
{
    public class ApiInfoQuery : UserRequest<ApiInfoDto>
    {
        public ApiInfoQuery()
        {

        }
    }

    public class ApiInfoQueryHandler : IRequestHandler<ApiInfoQuery, ApiInfoDto>
    {
        private readonly UnitOfWorkFactory _factory;
        public ApiInfoQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public Task<ApiInfoDto> Handle(ApiInfoQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                ApiInfoDto dto = new ApiInfoDto();

                var version = worker.Session.Query<DataModel.Settings.DbVersion>()
                    .FirstOrDefault();

                // With no DbVersion row, the two database fields keep their ApiInfoDto defaults
                // and only the assembly version is filled in.
                if(version != null)
                {
                    dto.DatabaseCurrentDataVersion = version.DataVersion;
                    dto.DatabaseCurrentSchemaVersion = version.SchemaVersion;
                }

                dto.AssemblyVersion = Assembly.GetExecutingAssembly()
                    .GetName().Version.ToString();

                // All work above is synchronous, so the finished DTO is wrapped in an already
                // completed task.
                return Task.FromResult(dto);
            }
        }
    }
}
