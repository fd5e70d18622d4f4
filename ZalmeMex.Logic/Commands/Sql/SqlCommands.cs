/*
 * Defines the MediatR requests for database queries owned by a user, with handlers that create and
 * delete them. Each handler opens its own unit of work from the injected factory, works through
 * that unit's NHibernate session, and calls Complete before the unit is disposed. Creation first
 * makes the query reference unique. It then maps the DTO onto a new entity marked as user-sourced,
 * saves it and returns the entity's id. A third request carries a language and a progress observer
 * for synchronizing predefined queries.
 */
using System;
using System.Linq;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Logic.DtoMappings.Reports;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ReportService;
using System.Threading.Tasks;
using System.Threading;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using NHibernate;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Reports;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Sql
{
    /// <summary>
    /// Request to store a new query owned by the requesting user; its handler returns the saved
    /// entity's id.
    /// </summary>
    public class CreateUserDatabaseQueryCommand : UserRequest<long>
    {
        public DatabaseQueryDto DatabaseQueryDto { get; set; }

        public CreateUserDatabaseQueryCommand(DatabaseQueryDto databaseQueryDto)
        {
            DatabaseQueryDto = databaseQueryDto;
        }
    }

    internal class CreateUserDatabaseQueryCommandHandler : IRequestHandler<CreateUserDatabaseQueryCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        public CreateUserDatabaseQueryCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }


        public async Task<long> Handle(CreateUserDatabaseQueryCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Keeps the requested reference as the base. On a clash the loop tries the base
                // with 1, then 2 and so on appended; with "Report" and "Report1" taken, it ends at
                // "Report2". The chosen value is written back into the request's DTO, so the
                // caller's object carries the final reference.
                var referenceOld = request.DatabaseQueryDto.Reference;
                var i = 1;
                // Each pass runs one existence query, so n clashes cost n+1 round trips.
                while (worker.Session.Query<DatabaseQuery>().Any(x => x.Reference == request.DatabaseQueryDto.Reference))
                {
                    request.DatabaseQueryDto.Reference = referenceOld + i;
                    i++;
                }
                var dbQuery = new DatabaseQuery{Source = DatabaseQuerySource.User};
                DatabaseQueryMapper.MapToDomain(request.DatabaseQueryDto, dbQuery);
                // Source is set again after mapping, so the stored entity is user-sourced whatever
                // the mapper assigned.
                dbQuery.Source = DatabaseQuerySource.User;
                await worker.Session.SaveAsync(dbQuery, cancellationToken);

                worker.Complete();
                // Id is read only after SaveAsync has registered the entity with the session.
                return dbQuery.Id;
            }
        }
    }

    public class DeleteUserDatabaseQueryCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteUserDatabaseQueryCommand(long id)
        {
            Id = id;
        }
    }

    internal class DeleteUserDatabaseQueryCommandHandler : IRequestHandler<DeleteUserDatabaseQueryCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public DeleteUserDatabaseQueryCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }


        public async Task<Unit> Handle(DeleteUserDatabaseQueryCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var session = worker.Session;
                // LoadAsync is used rather than GetAsync, so the row need not be fetched before it
                // is handed to DeleteAsync.
                var dbQuery = await worker.Session.LoadAsync<DatabaseQuery>(request.Id, cancellationToken);
                await session.DeleteAsync(dbQuery, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }

    public class SynchronizePredefinedDatabaseQueriesCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public string Language { get; set; }
        public SynchronizePredefinedDatabaseQueriesCommand(string language)
        {
            Language = language;
        }

        /// <summary>
        /// Observer that progress notifications for the synchronization can be pushed to; it is
        /// settable, so it can be assigned after construction.
        /// </summary>
        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
