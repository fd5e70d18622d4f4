/*
 * Supplies the PostgreSQL dialect to DbProviderBase over Npgsql connections. The schema scripts
 * are guarded by IF NOT EXISTS so they can run repeatedly, and stream versions are computed inside
 * the INSERT. Positions are saved with an ON CONFLICT upsert, and timestamps are sent as UTC and
 * read back in local time.
 */
using System;
using System.Data.Common;
using Npgsql;

namespace ZalmeMex.Events.Db
{
    /// <summary>
    /// Event store on PostgreSQL (Database:Provider = PostgreSQL), tables Events and
    /// ProjectionTracks in the default schema.
    /// </summary>
    public class PostgreSqlDbProvider : DbProviderBase
    {
        public PostgreSqlDbProvider(string connectionString) : base(connectionString)
        {
        }

        protected override DbConnection CreateConnection(string connectionString) => new NpgsqlConnection(connectionString);

        /// <summary>
        /// Identifiers are unquoted, so PostgreSQL folds them to lower case. The unique (StreamId,
        /// Version) constraint makes the second of two concurrent writers of the same version fail
        /// with a unique violation.
        /// </summary>
        protected override string CreateSchemaSql => @"
CREATE TABLE IF NOT EXISTS Events (
    SequenceId bigserial NOT NULL CONSTRAINT PK_Events PRIMARY KEY,
    StreamId uuid NOT NULL,
    Version int NOT NULL,
    EventType varchar(400) NOT NULL,
    Data text NOT NULL,
    Timestamp timestamptz NOT NULL,
    CorrelationId uuid NOT NULL,
    CONSTRAINT UQ_Events_StreamId_Version UNIQUE (StreamId, Version));
CREATE TABLE IF NOT EXISTS ProjectionTracks (
    Name varchar(400) NOT NULL CONSTRAINT PK_ProjectionTracks PRIMARY KEY,
    LastSeenSequenceId bigint NOT NULL);";

        protected override string UpdateSchemaSql => "CREATE INDEX IF NOT EXISTS IX_Events_EventType_SequenceId ON Events (EventType, SequenceId);";

        /// <summary>
        /// An aggregate without GROUP BY always yields one row, so the insert happens even for a
        /// new stream. With no rows MAX is NULL, COALESCE turns it into 0 and the first event gets
        /// Version 1; a stream at version 3 gets 4.
        /// </summary>
        protected override string StoreEventSql => @"
INSERT INTO Events (StreamId, Version, EventType, Data, Timestamp, CorrelationId)
SELECT @StreamId, COALESCE(MAX(Version), 0) + 1, @EventType, @Data, @Timestamp, @CorrelationId
FROM Events
WHERE StreamId = @StreamId;";

        protected override string GetEventsSql => @"
SELECT SequenceId, StreamId, Version, EventType, Data, Timestamp, CorrelationId
FROM Events
WHERE SequenceId > @LastSeenSeqId AND EventType IN ({0})
ORDER BY SequenceId
LIMIT @PageSize;";

        protected override string GetLastSequenceIdSql => "SELECT COALESCE(MAX(SequenceId), 0) FROM Events;";

        protected override string GetProjectionPositionsSql => "SELECT Name, LastSeenSequenceId FROM ProjectionTracks;";

        /// <summary>
        /// EXCLUDED is the row that was proposed for insertion, so an existing name takes the new
        /// LastSeenSequenceId.
        /// </summary>
        protected override string SaveProjectionPositionSql => @"
INSERT INTO ProjectionTracks (Name, LastSeenSequenceId) VALUES (@Name, @LastSeenSequenceId)
ON CONFLICT (Name) DO UPDATE SET LastSeenSequenceId = EXCLUDED.LastSeenSequenceId;";

        /// <summary>
        /// Npgsql writes timestamptz only from UTC values.
        /// </summary>
        protected override object ToDbTimestamp(DateTimeOffset timestamp) => timestamp.ToUniversalTime();

        /// <summary>
        /// Reads the stored instant and shifts it to the local offset of the running process; the
        /// instant itself does not change.
        /// </summary>
        protected override DateTimeOffset ReadTimestamp(DbDataReader reader, int ordinal) => reader.GetFieldValue<DateTimeOffset>(ordinal).ToLocalTime();
    }
}
