/*
 * Prepares and migrates an application database on either SQL Server or PostgreSQL; the provider
 * string given to the constructor picks which one. The connection strings and the provider flag
 * are fixed at construction and shared by every method. Each public entry point opens and closes
 * its own connection, except UpdateDatabaseV1, which hands one open connection to a long series of
 * update steps. The private helpers query the information-schema catalog before they change
 * anything, so a rename or added column that is already in place is skipped. UpdateDbSchemaVersion
 * reads the stored version, creating the DbVersion table if it is absent, and raises the stored
 * number to ApplicationInfo.CurrentSchemaVersion.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Serilog;
using System.Data;
using ZalmeMex.Common.License;
using System.IO;
using Npgsql;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Main database connection string. GetConnection uses it for all schema work, and
        /// CreateLocalDbDatabases uses it for file creation.
        /// </summary>
        readonly string _connString;
        /// <summary>
        /// Holds the same value as _connString unless the constructor receives a separate non-empty
        /// string. In this class it is read only when creating LocalDB databases.
        /// </summary>
        readonly string _eventConnString;
        /// <summary>
        /// Set once in the constructor. It selects the connection type, lower-cases names in
        /// ColumnExist and switches the DbVersion insert to unquoted, parameterised SQL.
        /// </summary>
        readonly bool _isPostgreSql;

        /// <summary>
        /// Returns a new, unopened connection on every call. Each caller opens it and closes it in
        /// a finally block.
        /// </summary>
        IDbConnection GetConnection()
        {
            if (_isPostgreSql)
                return new NpgsqlConnection(_connString);
            return new SqlConnection(_connString);
        }

        /// <summary>
        /// The timeout is 3600 seconds, one hour, instead of the provider's 30-second default, so
        /// long ALTER statements on large tables can finish. Every helper below builds its commands
        /// here.
        /// </summary>
        private IDbCommand CreateConnectionCommand(IDbConnection conn)
        {
            var command = conn.CreateCommand();
            command.CommandTimeout = 3600;
            return command;
        }

        /// <summary>
        /// The provider match ignores case: "postgresql" and "PostgreSQL" both select PostgreSQL,
        /// while null or any other text selects SQL Server.
        /// </summary>
        public SchemaInitializer(string connString, string eventConnString = null, string databaseProvider = null)
        {
            // PostgreSQL when the Database:Provider setting says so, otherwise SQL Server.
            _isPostgreSql = string.Equals(databaseProvider, "PostgreSQL", StringComparison.OrdinalIgnoreCase);
            // Both fields start with the main string, so the event database is the main database
            // unless the next block overrides it.
            _connString = _eventConnString = connString;

            // An empty string is treated like null, leaving the event database equal to the main
            // one.
            if (!string.IsNullOrEmpty(eventConnString))
            {
                _eventConnString = eventConnString;
            }
        }

        /// <summary>
        /// Returns true if DB contains minimal schema required for updateDb
        /// </summary>
        /// <returns></returns>
        public bool SchemaExist()
        {
            // Uses a fresh connection, so it can be called before any other method. On PostgreSQL
            // the lookup is made for invoices.id because ColumnExist lower-cases the names.
            var conn = GetConnection();
            conn.Open();
            try
            {
                return ColumnExist(conn, "Invoices", "Id");
            }
            finally
            {
                // Runs even when the catalog query throws, so a failed check does not leave the
                // connection open.
                conn.Close();
            }
        }

        /// <summary>
        /// Creates the LocalDB databases if their files do not exist
        /// </summary>
        public void CreateLocalDbDatabases()
        {
            // A PostgreSQL database is created by the server's setup; there is no LocalDB file to
            // attach.
            if (_isPostgreSql)
                return;
            // When both strings are equal, the first call creates the file. The second call then
            // sees File.Exists return true and does nothing.
            CreateLocalDbDatabase(_connString);
            CreateLocalDbDatabase(_eventConnString);
        }

        /// <summary>
        /// Acts only when the string names an AttachDBFilename and that file is missing. In that
        /// case it creates the database through master and then grants the system login sysadmin,
        /// with each grant run separately.
        /// </summary>
        void CreateLocalDbDatabase(string connString)
        {
            // Detaches a database already registered under the target name, so CREATE DATABASE is
            // not blocked by an entry whose file is gone.
            void DetachDatabase(SqlConnection connection, string databaseName)
            {
                if (CheckDatabaseExists(connection, databaseName))
                {
                    var dcmd = connection.CreateCommand();
                    dcmd.CommandText = "exec sp_detach_db @dbName";
                    dcmd.Parameters.AddWithValue("dbName", databaseName);
                    dcmd.ExecuteNonQuery();
                }
            }

            // Returns true only for a positive database_id. A missing row, an unparsable value or
            // any exception all yield false. For example, no row gives a null scalar, dbID stays
            // 0, and the result is false.
            bool CheckDatabaseExists(SqlConnection connection, string databaseName)
            {
                var CheckDb = false;
                try
                {
                    using (var command = new SqlCommand(
                        "SELECT database_id FROM sys.databases WHERE Name = @name",
                        connection))
                    {
                        command.Parameters.AddWithValue("name", databaseName);
                        var o = command.ExecuteScalar();
                        var dbID = 0;
                        if (o != null)
                        {
                            // If parsing fails, dbID keeps 0 and the database counts as absent.
                            int.TryParse(o.ToString(), out dbID);
                        }
                        CheckDb = dbID > 0;
                    }
                }
                catch (Exception)
                {
                    CheckDb = false;
                }
                return CheckDb;
            }

            var cs = new SqlConnectionStringBuilder(connString);

            // not localdb connection, do nothing
            if (string.IsNullOrEmpty(cs.AttachDBFilename))
            {
                // A plain server connection such as one with only Data Source and Initial Catalog
                // has no attached file and ends here untouched.
                return;
            }

            // no dbfile, create database and attach
            if (!File.Exists(cs.AttachDBFilename))
            {
                // The target database does not exist yet, so the commands run against master on
                // the same data source. The string uses Integrated Security; no credentials from
                // the original string are carried over.
                var masterCs = "Data Source=" + cs.DataSource + ";Initial Catalog=master;Integrated Security=True";
                using (var connection = new SqlConnection(masterCs))
                {
                    connection.Open();

                    // check db not in use
                    DetachDatabase(connection, cs.InitialCatalog);
                    var command = connection.CreateCommand();

                    // Escapes each value for its context. ] is doubled inside brackets and ' is
                    // doubled inside N'...' literals, so a catalog named a]b becomes [a]]b]. The
                    // data file is created at the AttachDBFilename path, and its logical name
                    // equals the catalog name.
                    command.CommandText = "CREATE DATABASE [" + cs.InitialCatalog.Replace("]", "]]") + "] ON (NAME = N'" + cs.InitialCatalog.Replace("'", "''") + "', FILENAME = '" + cs.AttachDBFilename.Replace("'", "''") + "')";
                    command.ExecuteNonQuery();
                }

                // THIS IS AN EVIL HACK TO ALLOW USE sysadmin SECURITY CONTEXT
                // (see https://stackoverflow.com/questions/4212192/localdb-user-create-without-password)
                try
                {
                    // Each grant has its own connection and try block. If CREATE LOGIN fails, for
                    // instance because the login already exists, the role assignment below still
                    // runs.
                    using (var connection = new SqlConnection(masterCs))
                    {
                        connection.Open();
                        var dcmd = (DbCommand)connection.CreateCommand();
                        dcmd.CommandText = @"CREATE LOGIN [NT AUTHORITY\SYSTEM] FROM WINDOWS WITH DEFAULT_DATABASE=[master], DEFAULT_LANGUAGE=[us_english]";
                        dcmd.ExecuteNonQuery();
                    }
                }
                catch (Exception x)
                {
                    // The error is written to the console rather than the Serilog logger, and
                    // creation continues.
                    Console.WriteLine(x);
                }

                try
                {
                    // This runs even if the login step failed. A failure here is also only
                    // printed.
                    using (var connection = new SqlConnection(masterCs))
                    {
                        connection.Open();
                        var dcmd = (DbCommand)connection.CreateCommand();
                        dcmd.CommandText = @"ALTER SERVER ROLE [sysadmin] ADD MEMBER [NT AUTHORITY\SYSTEM]";
                        dcmd.ExecuteNonQuery();
                    }
                }
                catch (Exception x)
                {
                    Console.WriteLine(x);
                }
            }
        }

        string GetNtextType()
        {
            // nvarchar(max) is the column type for long text columns on SQL Server.
            return "nvarchar(max)";
        }

        /// <summary>
        /// The command is cast with as SqlCommand, so conn must be a SqlConnection. IS_NULLABLE
        /// holds YES or NO, and the ToUpper call makes the comparison case-insensitive.
        /// </summary>
        bool ColumnNull(IDbConnection conn, string tableName, string columnName)
        {
            var command = CreateConnectionCommand(conn) as SqlCommand;
            command.CommandText = @"SELECT IS_NULLABLE
                    FROM information_schema.columns
                    WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName";
            command.Parameters.AddWithValue("tableName", tableName);
            command.Parameters.AddWithValue("columnName", columnName);
            // The column must exist. Otherwise the scalar is null and the call on it throws.
            return ((string)command.ExecuteScalar()).ToUpper() == "YES";
        }

        /// <summary>
        /// Reads NUMERIC_SCALE, so a decimal(18,4) column returns 4. For a non-numeric column the
        /// value is DBNull, whose text is empty, and int.Parse throws.
        /// </summary>
        int ColumnScale(IDbConnection conn, string tableName, string columnName)
        {
            var command = CreateConnectionCommand(conn) as SqlCommand;
            command.CommandText = @"SELECT Numeric_scale
                    FROM information_schema.columns
                    WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName";
            command.Parameters.AddWithValue("tableName", tableName);
            command.Parameters.AddWithValue("columnName", columnName);
            return int.Parse(command.ExecuteScalar().ToString());
        }

        /// <summary>
        /// Reads CHARACTER_MAXIMUM_LENGTH: nvarchar(50) gives 50 and nvarchar(max) gives -1 on SQL
        /// Server. The direct (int) unboxing requires a non-null int.
        /// </summary>
        int ColumnLength(IDbConnection conn, string tableName, string columnName)
        {
            var command = CreateConnectionCommand(conn) as SqlCommand;
            command.CommandText = @"SELECT character_maximum_length
                    FROM information_schema.columns
                    WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName";
            command.Parameters.AddWithValue("tableName", tableName);
            command.Parameters.AddWithValue("columnName", columnName);
            return (int)command.ExecuteScalar();
        }

        /// <summary>
        /// SQL Server will not drop or retype a column while a default constraint is bound to it,
        /// and such constraints usually have generated names. The batch therefore looks the name up
        /// in sys.default_constraints by table and column ID and drops it with dynamic EXEC. When
        /// no default is bound, the IF skips the drop.
        /// </summary>
        void DropDefaultConstains(IDbConnection conn, string tableName, string columnName)
        {
            var command = CreateConnectionCommand(conn);
            command.CommandText = @"DECLARE @ConstraintName nvarchar(200)
                SELECT @ConstraintName = Name FROM SYS.DEFAULT_CONSTRAINTS
                WHERE PARENT_OBJECT_ID = OBJECT_ID('" + tableName + @"')
                    AND PARENT_COLUMN_ID = (SELECT column_id FROM sys.columns
                        WHERE NAME = N'" + columnName + @"'
                        AND object_id = OBJECT_ID(N'" + tableName + @"'))
                IF @ConstraintName IS NOT NULL
                EXEC('ALTER TABLE " + tableName + " DROP CONSTRAINT ' + @ConstraintName)";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Searches REFERENTIAL_CONSTRAINTS, which lists only foreign keys. Primary-key, default or
        /// check constraints of that name are not found.
        /// </summary>
        bool ConstrainExist(IDbConnection conn, string constrain)
        {
            var command = CreateConnectionCommand(conn) as SqlCommand;
            command.CommandText = @"SELECT 1 FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS where CONSTRAINT_NAME = @constrainName";
            command.Parameters.AddWithValue("constrainName", constrain);
            return command.ExecuteScalar() != null;
        }

        /// <summary>
        /// Renames only when the foreign key exists, so a second run after a successful rename does
        /// nothing. The old name is qualified with the dbo schema.
        /// </summary>
        void RenameConstraint(IDbConnection conn, string oldName, string newName)
        {
            if (ConstrainExist(conn, oldName))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"EXEC sp_RENAME 'dbo." + oldName + @"', '" + newName + @"', 'OBJECT'";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Also serves as a table-existence test. RenameTable and GetDbSchemaVersion probe a known
        /// column such as Id.
        /// </summary>
        bool ColumnExist(IDbConnection conn, string tableName, string columnName)
        {
            var command = CreateConnectionCommand(conn) as DbCommand;
            command.CommandText = @"SELECT 1
                    FROM INFORMATION_SCHEMA.Columns
                    WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName";
            // PostgreSQL keeps the unquoted names of the exported schema in lower case.
            command.Parameters.AddWithValue("tableName", _isPostgreSql ? tableName.ToLowerInvariant() : tableName);
            command.Parameters.AddWithValue("columnName", _isPostgreSql ? columnName.ToLowerInvariant() : columnName);
            // SELECT 1 yields a null scalar when no row matches, so null means the column is
            // absent.
            return command.ExecuteScalar() != null;
        }

        /// <summary>
        /// Adds a nullable bigint column and a foreign key to foreignTable.Id with NO ACTION on
        /// delete and update. The column check guards both statements, so the step runs once.
        /// </summary>
        void AddNullableReference(IDbConnection conn, string tableName, string columnName, string foreignKey, string foreignTable)
        {
            if (!ColumnExist(conn, tableName, columnName))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [" + tableName + @"] 
                                        ADD [" + columnName + @"] bigint NULL";
                command.ExecuteNonQuery();
                // The same command object is reused with new text after the column exists, because
                // the constraint needs the column.
                command.CommandText = @"ALTER TABLE [" + tableName + @"] ADD CONSTRAINT [" + foreignKey + @"] FOREIGN KEY ([" + columnName + @"]) REFERENCES [" + foreignTable + @"]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Renames only when the old table exists and the new one does not. A second run, or a
        /// database where both names exist, is left alone. sampleColumn lets a table without an Id
        /// column be detected.
        /// </summary>
        void RenameTable(IDbConnection conn, string oldName, string newName, string sampleColumn = "Id")
        {
            if (ColumnExist(conn, oldName, sampleColumn) && !ColumnExist(conn, newName, sampleColumn))
            {
                var command = CreateConnectionCommand(conn);

                command.CommandText = "EXEC sp_RENAME '" + oldName + "', '" + newName + "'";
                command.ExecuteNonQuery();
            }
        }

        void RenameColumn(IDbConnection conn, string tableName, string oldColumnName, string newColumnName, string newColumnInitialType, string newColumnType)
        {
            if (ColumnExist(conn, tableName, oldColumnName))
            {
                var command = CreateConnectionCommand(conn);

                // Example: table Lots, old column A and new column B build EXEC sp_RENAME 'Lots.A'
                // , 'B', 'COLUMN'. The rename only happens while A still exists.
                command.CommandText = "EXEC sp_RENAME '" + tableName + "." + oldColumnName + "' , '" + newColumnName + "', 'COLUMN'";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Handles three cases. If the table is missing, it is created, seeded with (0,0), and 0 is
        /// returned. If the table is present but empty, a (0,0) row is inserted. In both of the
        /// last two cases the stored SchemaVersion is then read.
        /// </summary>
        int GetDbSchemaVersion()
        {
            var conn = GetConnection();
            conn.Open();
            try
            {
                if (!ColumnExist(conn, "DbVersion", "Id"))
                {
                    var command = CreateConnectionCommand(conn);

                    command.CommandText = @"CREATE TABLE [DbVersion] (
                                          [Id] bigint IDENTITY (1,1) NOT NULL
                                        , [SchemaVersion] int NOT NULL
                                        , [DataVersion] int NOT NULL
                                        );";
                    command.ExecuteNonQuery();
                    // The primary key gets a fixed constraint name rather than a generated one.
                    command.CommandText = @"ALTER TABLE [DbVersion] ADD CONSTRAINT [PK__DbVersion__0000000000000DT3] PRIMARY KEY ([Id]);";
                    command.ExecuteNonQuery();
                    // The seed row gives UpdateDbSchemaVersion a row for its UPDATE to change.
                    command.CommandText = @"INSERT INTO [DbVersion] ([SchemaVersion],[DataVersion]) VALUES (0,0);";
                    command.ExecuteNonQuery();

                    return 0;
                }
                else
                {
                    // An empty table is refilled so the SELECT below has a row to read.
                    if (RowCount(conn, "DbVersion") == 0)
                    {
                        var command = CreateConnectionCommand(conn);
                        // PostgreSQL gets unquoted names and bound parameters; SQL Server gets
                        // bracketed names with literal zeros.
                        if (_isPostgreSql)
                        {
                            command.CommandText = @"INSERT INTO DbVersion (SchemaVersion, DataVersion) VALUES (@schemaVersion, @dataVersion);";
                            ((DbCommand)command).Parameters.AddWithValue("schemaVersion", 0);
                            ((DbCommand)command).Parameters.AddWithValue("dataVersion", 0);
                        }
                        else
                            command.CommandText = @"INSERT INTO [DbVersion] ([SchemaVersion],[DataVersion]) VALUES (0,0);";
                        command.ExecuteNonQuery();
                    }

                    var dbCommand = (DbCommand)CreateConnectionCommand(conn);
                    dbCommand.CommandText = @"SELECT SchemaVersion FROM DbVersion";
                    // The SELECT has no WHERE clause, so the first row returned decides the
                    // result. The (int) unboxing requires the column to be a 32-bit integer.
                    return (int)dbCommand.ExecuteScalar();
                }
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// The table name is placed directly into the SQL text and must be a plain identifier.
        /// </summary>
        int RowCount(IDbConnection conn, string tableName)
        {
            var cmd = (DbCommand)CreateConnectionCommand(conn);
            cmd.CommandText = @"SELECT count(*) FROM " + tableName;
            // count(*) is an Int64 on PostgreSQL and an Int32 on SQL Server.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Updates the database schema to the current version (if needed).
        /// </summary>
        public void UpdateDbSchemaVersion()
        {
            // Opens and closes its own connection inside GetDbSchemaVersion before this method
            // opens another.
            var oldSchemaVersion = GetDbSchemaVersion();

            // For example, stored 5 with current 5 returns here, while stored 3 with current 5
            // continues. No tables are changed in this method, only the version number.
            if (oldSchemaVersion >= ApplicationInfo.CurrentSchemaVersion)
                return; // no need to update

            var conn = GetConnection();
            conn.Open();
            try
            {
                var command = CreateConnectionCommand(conn);
                // The UPDATE has no WHERE clause, so every DbVersion row gets the new number. The
                // value is formatted into the SQL as an integer.
                command.CommandText = string.Format(@"UPDATE DbVersion SET SchemaVersion = {0};", ApplicationInfo.CurrentSchemaVersion);
                command.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }

            // Logged only after a successful write, for example "Database: Schema updated 3 =>
            // 5".
            Log.Logger.Information(string.Format("Database: Schema updated {0} =>  {1}", oldSchemaVersion, ApplicationInfo.CurrentSchemaVersion));
        }

        public void UpdateDatabaseV1()
        {
            // One connection is opened here and passed to every step, so all steps share one
            // session.
            var conn = GetConnection();
            conn.Open();

            try
            {
                // The steps run strictly in the listed order. A step that uses a table or column
                // created by an earlier step has to stay after it.
                UpdateInvoices(conn);

                UpdateStockTaking(conn);

                UpdateMinimalStates(conn);

                UpdateMovements(conn);

                UpdateWarehouseTakings(conn);

                UpdateReservation(conn);

                UpdateMeasurementUnits(conn);

                UpdateMaterialGroups(conn);

                UpdateSumOnDocuments(conn);

                UpdateInvoicesPaid(conn);

                UpdateServiceItem(conn);

                UpdateInvoicePositions(conn);

                UpdatePersonOnDocuments(conn);

                UpdateDbSettings(conn);

                UpdateInOrders(conn);

                UpdateInvoiceServiceTime(conn);

                UpdateCorrectionInvoice(conn);

                UpdateRecipient(conn);

                UpdateShippingDocumentDetails(conn);

                UpdateExternalName(conn);

                UpdateLotHistory(conn);

                UpdateLogisticUnitHistory(conn);

                UpdateMaterialSupplier(conn);

                UpdateInvoiceDiscount(conn);

                UpdateInvoicePositionDiscount(conn);

                UpdateShippingDocumentDiscount(conn);

                UpdateShippingDocumentPositionDiscount(conn);

                UpdateShippingDocumentDiscountPercent(conn);

                UpdateCurrencies(conn);

                UpdateInvoiceCurrency(conn);

                UpdateExchangeRates(conn);

                UpdateMaterialReceipe(conn);

                UpdateInvoiceExchangeDateRate(conn);

                // Production-document steps follow the currency and exchange-rate steps above.
                UpdateProductionDocument(conn);

                UpdateProductionDocumentPosition(conn);

                UpdateDeliveryDocumentProductionDocumentPosition(conn);

                UpdateShippingDocumentProductionDocumentPosition(conn);

                UpdateMachines(conn);

                UpdateMaterialMachines(conn);

                UpdateProductionDocumentOwner(conn);

                UpdateMaterialIndex(conn);

                UpdateProductionDocumentCustomerNumber(conn);

                UpdateProductionDocumentPositionPrice(conn);

                UpdateProductionDocumentValue(conn);

                UpdateMaterialComment(conn);

                UpdateProductionDocumentDates(conn);

                UpdateCorrectionDocuments(conn);

                UpdateCorrectionDocumentPositions(conn);

                UpdateLogisticUnitCreateDate(conn);

                UpdatePriceGroups(conn);

                UpdateDeliveryDocumentInvoiceNumber(conn);

                UpdateMaterialMachinesTotalTime(conn);

                UpdateShippingDocumentPositionShippedUnitsValue(conn);

                UpdateProductionDocumentCurrency(conn);
                
                UpdateMaterialSell(conn);

                UpdateShippingDocumentCorrectionDocument(conn);

                UpdateDeliveryDocumentCorrectionDocument(conn);

                UpdateDeliveryDocumentPositionStatusOrgin(conn);

                UpdateLogisticUnitCounter(conn);

                UpdateShippingBuffers(conn);

                UpdateBufferInShippingDocument(conn);

                UpdateShippingDocumentPositionStatus(conn);

                UpdateDeliveryDocumentQualityCheck(conn);

                UpdateMaterialWeightDangerous(conn);

                UpdateLogisticUnitsWeight(conn);

                UpdateDeliveryPositionItems(conn);

                UpdateShippingPositionItems(conn);

                UpdateLogisticUnitSupplier(conn);

                UpdateDeliveryDocumentOwner(conn);

                UpdateLotExpirationTime(conn);

                UpdatePlaceProperties(conn);

                UpdateUserSupplier(conn);

                UpdateLogisticUnitPackage(conn);

                UpdateShippingDocumentOwner(conn);

                UpdateDeliveryDocumentPositionLot(conn);

                UpdateLotHistorytExpirationTime(conn);

                UpdateLogisticUnitHistoryWeightOwnerPackage(conn);

                UpdateLogisticUnitNestedPlace(conn);

                UpdateLotProductionTime(conn);

                UpdateDeliveryDocumentPositionProductionTime(conn);

                UpdateShippingCustomTaskCount(conn);

                UpdateContinuousStockTakings(conn);

                UpdateShippingPackage(conn);

                UpdateShippingPositionItemShippingPackage(conn);

                UpdateStockTakingPositionNestedPlace(conn);

                UpdateShippingDocumentShippedUnitsValue(conn);

                UpdateMeasurementUnitsDeEngRu(conn);

                UpdateShippingPositionItemsLot(conn);

                // If any step throws, the remaining steps do not run. The exception passes to the
                // caller after the finally block closes the connection.
                UpdateShippingDocumentQuantityFail(conn);
                UpdateDeliveyDocumentQuantityFail(conn);
                UpdateMaterialCountSeparately(conn);

                UpdataInvoiceReversedTax(conn);
                UpdateDeliveryDocumentKind(conn);
                UpdataArchivalStockTakingDocumentPositionMaterialName(conn);
                UpdateTaskStatusPriority(conn);
                UpdataTaskParameterValueDecimal(conn);
                UpdateShippingDocumentsAllowExpiredMaterials(conn);
                UpdataPlaceMaterialProperties(conn);
                UpdateLogisticUnitShippingBlocked(conn);
                UpdateShippingDocumentDoubleCheck(conn);
                // Mobile-setting and notification steps are spread through the rest of the list
                // rather than grouped together.
                UpdateMobileSettings(conn);

                UpdateMobileNotifications(conn);
                UpdataMobileNotificationSummaries(conn);
                UpdateSectorCoordinates(conn);

                UpdateMobileSettingLanguage(conn);
                UpdateShippingDocumentExternalCorrection(conn);

                UpdataMaterialDimenstions(conn);

                UpdateMaterialEan(conn);
               
                UpdateMobileSettingShipDelTask(conn);
                UpdatePlacePropertiesPickingPlace(conn);

                UpdateTaskRunDate(conn);
                UpdateMaterialPackageRequireReference(conn);
                UpdateShippingPackageWarehouseOwnerReference(conn);
                UpdateMobileSettingWarehouse(conn);
                UpdateUserActiveShippingPackage(conn);
                UpdateMaterialPackageDoNotAddToShippingDocument(conn);
                UpdateMobileSettingShippingPackageVisibility(conn);
                UpdateMaterialMachineUserComment(conn);
                UpdataMaterialPackageIsTemporary(conn);
                UpdateMobileSettingMaterialShippingSettings(conn);
                UpdateMobileSettingSoundVibrationLight(conn);
                UpdateMobileSettingMaterialDeliverySettings(conn);
                UpdateMobileSettingDeliveryShowLotNumber(conn);
                UpdateMobileSettingVisiblePackageItems(conn);
                UpdateMobileSettingVisiblePackages(conn);
                UpdateDeliveryAvailableOnMobileDevices(conn);
                UpdateShippingAvailableOnMobileDevices(conn);
                UpdateMovementDocumentPositionStatus(conn);
                UpdateMovementDocumentStatus(conn);
                UpdatePlacePropertiesPickingOrder(conn);
                UpdateMobileSetShippingPrintDocument(conn);
                UpdateShippingDocumentUserFinish(conn);
                UpdateShippingExternalInvoiceNumber(conn);
                UpdateUserVisibleMaterial(conn);
                UpdateSupplierIsOwner(conn);
                UpdateMaterialPackageType(conn);
                UpdateShippingDocumentErrorMessage(conn);
                UpdateDeliveryDocumentErrorMessage(conn);
                UpdateDeliveryPositionItemNestedPlace(conn);
                UpdateDeliveryDocumentSourceCreator(conn);
                UpdateShippingDocumentPositionExternalShippingDocumentNumber(conn);
                UpdateShippingDocumentPositionNextPositionId(conn);

                // UpdateCompletionDocument is the last step in the sequence.
                UpdateCompletionDocument(conn);
            }
            finally
            {
                // Closes the shared connection whether the sequence finished or stopped on an
                // exception.
                conn.Close();
            }
        }
    }
}
