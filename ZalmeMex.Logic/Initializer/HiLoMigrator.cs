/*
 * Turns the identity Id column of a named SQL Server table into a plain bigint primary key and
 * seeds a per-table hi/lo counter table named _HiLo plus the table name. One T-SQL batch does this
 * inside a serializable transaction. It copies Id into a new column, drops every foreign key that
 * references Id and the primary key, then swaps the columns. It re-adds the primary key and the
 * foreign keys, and finally stores a starting NextHi derived from the current Max(Id). SQL errors
 * are logged with their batch line numbers and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;

namespace ZalmeMex.Logic.Initializer
{
    public static class HiLoMigrator
    {
        /// <summary>
        /// Allows only an unbracketed identifier of letters, digits and underscores that does not
        /// start with a digit. The name is pasted straight into the SQL text, so quotes, brackets,
        /// dots and spaces are kept out, and schema-qualified names are rejected.
        /// </summary>
        private static readonly Regex TableNamePattern = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        public static void Migrate(IDbConnection conn, string tableName, long loValue)
        {
            // A null or non-matching name fails here, before any SQL reaches the server.
            if (tableName == null || !TableNamePattern.IsMatch(tableName))
                throw new ArgumentException("Invalid table name.", nameof(tableName));

            // The identity branch runs only while Id is still an identity column, and the NextHi
            // row is inserted only when the hi/lo table is empty, so a second call neither
            // rebuilds keys nor overwrites NextHi. Referencing foreign keys are saved in @Relation
            // before they are dropped, so the cursor can replay them after the new key exists.
            // Worked seed with loValue 100 and Max(Id) 250: 101 ≤ 250 gives 2, 202 ≤ 250 gives 3,
            // 303 > 250 stops, so NextHi is 3. An empty table keeps 1.
            var sql = $@"
	            SET TRANSACTION ISOLATION LEVEL SERIALIZABLE
	            BEGIN TRAN
            BEGIN TRY
            IF ((SELECT is_identity FROM sys.columns WHERE object_id = object_id('{tableName}') AND name = 'Id') = 'True') 
            BEGIN
	            DECLARE @Relation TABLE(ForeignKeyConstraintName NVARCHAR(255),SchemaName NVARCHAR(255),TableName NVARCHAR(255),ColumnName NVARCHAR(255))
	            DECLARE @ForeignKeyConstraintName nvarchar(255);
	            DECLARE @SchemaName nvarchar(50);
	            DECLARE @TableName nvarchar(255);
	            DECLARE @ColumnName nvarchar(255);
	            DECLARE @KeyName nvarchar(255);
	            SELECT @KeyName = CONSTRAINT_NAME FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME = '{tableName}' and COLUMN_NAME = 'Id'; 
	            --Kopiowanie id
	            ALTER TABLE {tableName} ADD IdNew BIGINT NOT NULL DEFAULT(0);
	            EXEC('UPDATE {tableName} SET IdNew = Id;');
	            --Pobieranie powiązań
	             INSERT INTO @Relation SELECT OBJECT_NAME(f.object_id) as ForeignKeyConstraintName,
		            OBJECT_SCHEMA_NAME(f.parent_object_id,DB_ID()) as SchemaTable,
		            OBJECT_NAME(f.parent_object_id) TableName,
		            COL_NAME(fk.parent_object_id,fk.parent_column_id) ColumnName
		            FROM sys.foreign_keys AS f
			            INNER JOIN sys.foreign_key_columns AS fk 
				            ON f.OBJECT_ID = fk.constraint_object_id
		            WHERE OBJECT_NAME(fk.referenced_object_id) = '{tableName}'
			            and COL_NAME(fk.referenced_object_id,fk.referenced_column_id) = 'Id'

	            DECLARE cursorRelation CURSOR FOR SELECT * FROM @Relation;
	            --Usuwanie Powiązań
	            OPEN cursorRelation
	            FETCH NEXT FROM cursorRelation INTO @ForeignKeyConstraintName,@SchemaName,@TableName,@ColumnName
	            WHILE @@FETCH_STATUS = 0
	            BEGIN
		            EXEC('ALTER TABLE '+@SchemaName+'.'+@TableName+' DROP CONSTRAINT ' + @ForeignKeyConstraintName);
		            FETCH NEXT FROM cursorRelation INTO @ForeignKeyConstraintName,@SchemaName,@TableName,@ColumnName
	            END
	            
	            EXEC('ALTER TABLE {tableName} DROP CONSTRAINT '+@KeyName);
	            ALTER TABLE {tableName} DROP COLUMN Id;
	            EXEC sp_rename '{tableName}.IdNew', 'Id', 'COLUMN';
	            ALTER TABLE {tableName} ADD PRIMARY KEY (Id);

	            CLOSE cursorRelation
	            --Dodawanie na nowo powiązań
	            OPEN cursorRelation
	            FETCH NEXT FROM cursorRelation  INTO @ForeignKeyConstraintName,@SchemaName,@TableName,@ColumnName;
	            WHILE @@FETCH_STATUS = 0
	            BEGIN
		            EXEC('ALTER TABLE '+@TableName+' ADD CONSTRAINT '+@ForeignKeyConstraintName+' FOREIGN KEY ('+@ColumnName+') REFERENCES {tableName} (Id)');
		            FETCH NEXT FROM cursorRelation INTO @ForeignKeyConstraintName,@SchemaName,@TableName,@ColumnName
	            END
	            CLOSE cursorRelation
	            DEALLOCATE cursorRelation
            END

            --Tworzenie tabeli HiLo
            IF ((SELECT count(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'dbo' AND TABLE_NAME = '_HiLo{tableName}') = 0) 
            BEGIN
                 CREATE TABLE [_HiLo{tableName}] (
                [NextHi] bigint NOT NULL DEFAULT 1);
            END

            IF ((SELECT count(*) FROM _HiLo{tableName}) = 0) 
            BEGIN
                DECLARE @HiVal int;
                DECLARE @TabValue int;
                SET @HiVal = 1;
                SELECT @TabValue = Max(Id) FROM {tableName};
                    IF(@TabValue > 0) 
                        BEGIN
                            WHILE (@HiVal*{loValue}+@HiVal <= @TabValue)
                            BEGIN
                                SET @HiVal +=1;
                            END
                        END
                        INSERT INTO _HiLo{tableName} (NextHi) VALUES (@HiVal)
            END

	            --Rollback tran
	            COMMIT TRAN
            END TRY
            BEGIN CATCH
                ROLLBACK TRAN
                THROW;
            END CATCH;
            ";
            var command = conn.CreateCommand();
            // Timeout is in seconds, giving one hour, because copying Id and rebuilding keys on a
            // large table can run far past the default.
            command.CommandTimeout = 60 * 60;
            command.CommandText = sql;
            try
            {
                // The batch's CATCH block rolls back and uses THROW, so any failure inside it
                // reaches this call as a SqlException.
                command.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                // Each SqlError line number counts lines within the batch string, which points to
                // the failing statement.
                var errors = e.Errors.Cast<SqlError>().Select(x => $"Line:{x.LineNumber} message:{x.Message}");
                Log.Error("HiLoMigrator: " + string.Join("\n", errors));
                throw;
            }
        }

    }
}
