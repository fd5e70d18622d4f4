/*
 * Supplies the SQL Server dialect to DbProviderBase over SqlConnection. The schema scripts check
 * OBJECT_ID and sys.indexes so they can be rerun, and StoreEventSql locks the stream's rows while
 * computing the next version. GetEventsSql pages with TOP, and positions are saved by an update
 * followed, when needed, by an insert.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace ZalmeMex.Events.Db
{
    /// <summary>
    /// Event store on SQL Server, tables dbo.Events and dbo.ProjectionTracks.
    /// </summary>
    public class SqlServerDbProvider : DbProviderBase
    {
        public SqlServerDbProvider(string connectionString) : base(connectionString)
        {
        }

        protected override DbConnection CreateConnection(string connectionString) => new SqlConnection(connectionString);

        /// <summary>
        /// Timestamp is bracketed because it is a reserved word in T-SQL.
        /// </summary>
        protected override string CreateSchemaSql => @"
IF OBJECT_ID(N'dbo.Events', N'U') IS NULL
CREATE TABLE dbo.Events (
    SequenceId bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_Events PRIMARY KEY,
    StreamId uniqueidentifier NOT NULL,
    Version int NOT NULL,
    EventType nvarchar(400) NOT NULL,
    Data nvarchar(max) NOT NULL,
    [Timestamp] datetimeoffset NOT NULL,
    CorrelationId uniqueidentifier NOT NULL,
    CONSTRAINT UQ_Events_StreamId_Version UNIQUE (StreamId, Version));
IF OBJECT_ID(N'dbo.ProjectionTracks', N'U') IS NULL
CREATE TABLE dbo.ProjectionTracks (
    Name nvarchar(400) NOT NULL CONSTRAINT PK_ProjectionTracks PRIMARY KEY,
    LastSeenSequenceId bigint NOT NULL);";

        protected override string UpdateSchemaSql => @"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Events_EventType_SequenceId' AND object_id = OBJECT_ID(N'dbo.Events'))
CREATE INDEX IX_Events_EventType_SequenceId ON dbo.Events (EventType, SequenceId);";

        /// <summary>
        /// UPDLOCK with HOLDLOCK holds key-range update locks on the stream's rows until the
        /// caller's transaction ends, so a second writer to the same stream waits instead of
        /// reading the same MAX. ISNULL gives 0 for a new stream, so its first event gets Version
        /// 1.
        /// </summary>
        protected override string StoreEventSql => @"
INSERT INTO dbo.Events (StreamId, Version, EventType, Data, [Timestamp], CorrelationId)
SELECT @StreamId, ISNULL(MAX(Version), 0) + 1, @EventType, @Data, @Timestamp, @CorrelationId
FROM dbo.Events WITH (UPDLOCK, HOLDLOCK)
WHERE StreamId = @StreamId;";

        /// <summary>
        /// TOP needs parentheses to take a parameter.
        /// </summary>
        protected override string GetEventsSql => @"
SELECT TOP (@PageSize) SequenceId, StreamId, Version, EventType, Data, [Timestamp], CorrelationId
FROM dbo.Events
WHERE SequenceId > @LastSeenSeqId AND EventType IN ({0})
ORDER BY SequenceId;";

        protected override string GetLastSequenceIdSql => "SELECT ISNULL(MAX(SequenceId), 0) FROM dbo.Events;";

        protected override string GetProjectionPositionsSql => "SELECT Name, LastSeenSequenceId FROM dbo.ProjectionTracks;";

        protected override string SaveProjectionPositionSql => @"
UPDATE dbo.ProjectionTracks SET LastSeenSequenceId = @LastSeenSequenceId WHERE Name = @Name;
IF @@ROWCOUNT = 0
INSERT INTO dbo.ProjectionTracks (Name, LastSeenSequenceId) VALUES (@Name, @LastSeenSequenceId);";
    }
}
