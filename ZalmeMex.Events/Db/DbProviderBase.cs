/*
 * Implements IDbProvider once for any ADO.NET database. Each operation opens its own connection
 * from the stored connection string through CreateConnection, builds a text command from SQL a
 * subclass supplies, binds named parameters and disposes both when done. StoreEvent is the
 * exception: it runs on the transaction a caller passes in, and the caller commits it. Event pages
 * are read by ordinal and filtered by event type parameters spliced into GetEventsSql, and
 * projection positions travel as a name-to-sequence map. CreateSchema must have run before
 * UpdateSchema, because the index that UpdateSchema adds is on the Events table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Events.Db
{
    /// <summary>
    /// ADO.NET work shared by the providers; each provider gives its connection and its SQL.
    /// </summary>
    public abstract class DbProviderBase : IDbProvider
    {
        /// <summary>
        /// Only the string is kept, and no connection outlives a single call, so the instance holds
        /// no open resources between calls.
        /// </summary>
        private readonly string _connectionString;

        protected DbProviderBase(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Must return a connection that is not yet open, because OpenDbConnection opens it and
        /// OpenAsync throws on a connection that is already open.
        /// </summary>
        protected abstract DbConnection CreateConnection(string connectionString);

        /// <summary>
        /// Each script runs as a single command, so several statements separated by semicolons go
        /// to the server in one round trip.
        /// </summary>
        protected abstract string CreateSchemaSql { get; }
        protected abstract string UpdateSchemaSql { get; }

        /// <summary>
        /// Parameters @StreamId, @EventType, @Data, @Timestamp, @CorrelationId.
        /// </summary>
        protected abstract string StoreEventSql { get; }

        /// <summary>
        /// Parameters @LastSeenSeqId, @PageSize; {0} takes the list of event type parameters.
        /// </summary>
        protected abstract string GetEventsSql { get; }
        /// <summary>
        /// Must yield exactly one value. Convert.ToInt64 throws on DBNull, so the SQL has to turn
        /// an empty table into 0.
        /// </summary>
        protected abstract string GetLastSequenceIdSql { get; }
        /// <summary>
        /// Column 0 must be the name string and column 1 a bigint, because GetProjectionPositions
        /// reads them by ordinal.
        /// </summary>
        protected abstract string GetProjectionPositionsSql { get; }

        /// <summary>
        /// Parameters @Name, @LastSeenSequenceId.
        /// </summary>
        protected abstract string SaveProjectionPositionSql { get; }

        /// <summary>
        /// The default passes the value untouched; override it when the driver needs another form,
        /// as the PostgreSQL provider does.
        /// </summary>
        protected virtual object ToDbTimestamp(DateTimeOffset timestamp) => timestamp;

        protected virtual DateTimeOffset ReadTimestamp(DbDataReader reader, int ordinal) => reader.GetFieldValue<DateTimeOffset>(ordinal);

        public async Task CreateSchema()
        {
            using (var connection = await OpenDbConnection())
            using (var command = CreateCommand(connection, CreateSchemaSql))
            {
                await command.ExecuteNonQueryAsync();
            }
        }

        public async Task UpdateSchema()
        {
            using (var connection = await OpenDbConnection())
            using (var command = CreateCommand(connection, UpdateSchemaSql))
            {
                await command.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// The returned connection is open and owned by the caller, who must dispose it; a
        /// transaction begun on it is the kind StoreEvent expects.
        /// </summary>
        public async Task<IDbConnection> OpenConnection()
        {
            return await OpenDbConnection();
        }

        /// <summary>
        /// Writes one row inside the caller's transaction; no connection is opened and nothing is
        /// committed here. The casts throw InvalidCastException unless the transaction is a
        /// DbTransaction on a DbConnection. The row's SequenceId and Version are not sent, because
        /// the SQL works them out.
        /// </summary>
        public async Task StoreEvent(IDbTransaction transaction, EventRow row, CancellationToken cancellationToken)
        {
            using (var command = CreateCommand((DbConnection)transaction.Connection, StoreEventSql))
            {
                // Drivers such as SqlClient refuse to run a command on a connection with a pending
                // transaction unless the command is enlisted like this.
                command.Transaction = (DbTransaction)transaction;
                AddParameter(command, "@StreamId", row.StreamId);
                AddParameter(command, "@EventType", row.EventType);
                AddParameter(command, "@Data", row.Data);
                AddParameter(command, "@Timestamp", ToDbTimestamp(row.Timestamp));
                AddParameter(command, "@CorrelationId", row.CorrelationId);
                await command.ExecuteNonQueryAsync(cancellationToken);
            }
        }

        public async Task<IReadOnlyList<EventRow>> GetEvents(EventRowCriteria criteria, CancellationToken cancellationToken)
        {
            // Builds one parameter name per event type. For types A and B this gives "@EventType0,
            // @EventType1" in the {0} slot, and the loop below binds A and B to those names by the
            // same index.
            var eventTypeParameters = criteria.EventTypes.Select((t, i) => "@EventType" + i).ToArray();
            // The whole page is read into memory before the connection is disposed, so callers
            // never hold a live reader.
            var rows = new List<EventRow>();
            using (var connection = await OpenDbConnection())
            using (var command = CreateCommand(connection, string.Format(GetEventsSql, string.Join(", ", eventTypeParameters))))
            {
                // This is an exclusive lower bound: only greater SequenceIds come back, so passing
                // the last processed id resumes without repeating that event.
                AddParameter(command, "@LastSeenSeqId", criteria.LastSeenSeqId);
                AddParameter(command, "@PageSize", criteria.PageSize);
                for (var i = 0; i < eventTypeParameters.Length; i++)
                {
                    AddParameter(command, eventTypeParameters[i], criteria.EventTypes[i]);
                }

                // Columns are read by position, so this order must match the SELECT list of every
                // provider's GetEventsSql.
                using (var reader = await command.ExecuteReaderAsync(cancellationToken))
                {
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        rows.Add(new EventRow
                        {
                            SequenceId = reader.GetInt64(0),
                            StreamId = reader.GetGuid(1),
                            Version = reader.GetInt32(2),
                            EventType = reader.GetString(3),
                            Data = reader.GetString(4),
                            Timestamp = ReadTimestamp(reader, 5),
                            CorrelationId = reader.GetGuid(6)
                        });
                    }
                }
            }
            // Rows come in SequenceId order because the SQL sorts them; the list is empty when
            // nothing after LastSeenSeqId matches.
            return rows;
        }

        public async Task<long> GetLastSequenceId()
        {
            using (var connection = await OpenDbConnection())
            using (var command = CreateCommand(connection, GetLastSequenceIdSql))
            {
                return Convert.ToInt64(await command.ExecuteScalarAsync());
            }
        }

        public async Task<IDictionary<string, long>> GetProjectionPositions()
        {
            var positions = new Dictionary<string, long>();
            using (var connection = await OpenDbConnection())
            using (var command = CreateCommand(connection, GetProjectionPositionsSql))
            using (var reader = await command.ExecuteReaderAsync())
            {
                while (await reader.ReadAsync())
                {
                    // Indexer assignment overwrites a repeated name instead of throwing; Name is
                    // the table's primary key in both providers.
                    positions[reader.GetString(0)] = reader.GetInt64(1);
                }
            }
            return positions;
        }

        /// <summary>
        /// Runs on its own connection and commits independently of any transaction used with
        /// StoreEvent; the SQL either inserts the name or overwrites its position.
        /// </summary>
        public async Task SaveProjectionPosition(string projectionName, long lastSeenSequenceId, CancellationToken cancellationToken)
        {
            using (var connection = await OpenDbConnection())
            using (var command = CreateCommand(connection, SaveProjectionPositionSql))
            {
                AddParameter(command, "@Name", projectionName);
                AddParameter(command, "@LastSeenSequenceId", lastSeenSequenceId);
                await command.ExecuteNonQueryAsync(cancellationToken);
            }
        }

        /// <summary>
        /// The connection is opened without a cancellation token, so the calls that take one can
        /// only cancel once the connection is open.
        /// </summary>
        private async Task<DbConnection> OpenDbConnection()
        {
            var connection = CreateConnection(_connectionString);
            await connection.OpenAsync();
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, string sql)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
