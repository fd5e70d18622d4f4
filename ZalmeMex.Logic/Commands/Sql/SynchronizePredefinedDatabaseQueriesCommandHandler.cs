/*
 * Downloads the predefined SQL queries from the configured template server and makes the local
 * predefined set match that list. Each downloaded query is matched to a stored one by Reference,
 * or created as Predefined if none exists, then mapped and saved. Stored Predefined queries whose
 * Reference is missing from the download are then deleted. Progress text goes to the request's
 * progress channel, which is completed on both return paths.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Reports;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Reports;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.Commands.Sql
{
    internal class SynchronizePredefinedDatabaseQueriesCommandHandler : IRequestHandler<SynchronizePredefinedDatabaseQueriesCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly WmsConfig _wmsConfig;

        public SynchronizePredefinedDatabaseQueriesCommandHandler(UnitOfWorkFactory factory, WmsConfig wmsConfig)
        {
            _factory = factory;
            _wmsConfig = wmsConfig;
        }

        public async Task<Unit> Handle(SynchronizePredefinedDatabaseQueriesCommand request, CancellationToken cancellationToken)
        {
            request.ProgressChannel.OnNext(new BaseProgressNotification() { Text = ZalmeMex.Resources.Messages.Downloading });

            // The server is asked for api/v1/sql-queries, with the request's language passed as
            // the lang parameter.
            var client = new RestSharp.RestClient(_wmsConfig.TemplateServerAddress);
            var restRequest = new RestSharp.RestRequest("api/v1/sql-queries");
            restRequest.AddParameter("lang", request.Language);
            var apiResultList = await client.ExecuteAsync<List<DatabaseQueryDto>>(restRequest, cancellationToken);

            // A failed or empty response leaves Data null; local queries are then left untouched
            // rather than treated as no longer listed.
            if (apiResultList.Data == null)
            {
                request.ProgressChannel.OnCompleted();
                return Unit.Value;
            }

            using (var worker = _factory.Create(false, true))
            {
                foreach (var queryDto in apiResultList.Data)
                {
                    // The match is by Reference alone, regardless of source, so any stored query
                    // with the same Reference receives the server's values.
                    var dbQuery = worker.Session.Query<DatabaseQuery>().FirstOrDefault(x => x.Reference == queryDto.Reference);

                    // New queries are marked Predefined, which also makes them candidates for the
                    // deletion pass below.
                    if (dbQuery == null)
                        dbQuery = new DatabaseQuery() { Source = DatabaseQuerySource.Predefined };

                    DatabaseQueryMapper.MapToDomain(queryDto, dbQuery);

                    request.ProgressChannel.OnNext(new BaseProgressNotification() { Text = string.Format(ZalmeMex.Resources.Messages.Update0, queryDto.Reference) });
                    await worker.Session.SaveOrUpdateAsync(dbQuery, cancellationToken);
                }

                // remove local predefined queries that are not on the server
                var queryPredefinedReferences = worker.Session.Query<DatabaseQuery>().Where(x => x.Source == DatabaseQuerySource.Predefined);

                foreach (var databaseQuery in queryPredefinedReferences)
                {
                    // A predefined query is deleted only when no downloaded entry has its
                    // Reference; with local A, B and C and a download of A and C, only B is
                    // deleted.
                    if (apiResultList.Data.All(x => x.Reference != databaseQuery.Reference))
                    {
                        request.ProgressChannel.OnNext(new BaseProgressNotification() { Text = string.Format(ZalmeMex.Resources.Messages.Deleted0, databaseQuery.Reference) });
                        await worker.Session.DeleteAsync(databaseQuery, cancellationToken);
                    }
                }

                worker.Complete();
            }

            request.ProgressChannel.OnCompleted();

            return Unit.Value;
        }
    }
}
