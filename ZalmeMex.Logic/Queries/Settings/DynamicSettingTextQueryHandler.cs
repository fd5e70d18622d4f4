/*
 * Looks up a dynamic setting by name through the NHibernate session of a fresh unit of work and
 * returns its text value.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Queries.Settings
{
    internal class DynamicSettingTextQueryHandler : IRequestHandler<DynamicSettingTextQuery, string>
    {
        private readonly UnitOfWorkFactory _factory;

        public DynamicSettingTextQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<string> Handle(DynamicSettingTextQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // FirstOrDefaultAsync takes the first match if names repeat, and yields null when
                // nothing matches.
                var depot = await worker.Session.Query<DataModel.Settings.DbDynamicSetting>().FirstOrDefaultAsync(x => x.Name == request.Name, cancellationToken);
                // A missing setting gives null instead of throwing.
                return depot?.ValueText;
            }
        }
    }
}
