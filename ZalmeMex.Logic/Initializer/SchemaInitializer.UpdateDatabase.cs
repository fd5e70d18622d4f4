/*
 * Upgrades a SQL Server database one numbered step at a time, up to step 242, starting from
 * whatever version GetDbSchemaVersion reports. Control runs straight down one method: a single
 * IDbConnection is opened and handed to every helper and to every command made by
 * CreateConnectionCommand, while the local dbVer snapshot decides which blocks run. Probes such as
 * ColumnExist, ColumnNull, ColumnScale, ColumnLength and ConstrainExist guard the writes.
 * AddNullableReference, RenameColumn, RenameTable, RenameConstraint, DropDefaultConstains and
 * HiLoMigrator.Migrate carry out the larger changes. Blocks must stay in ascending order, because
 * later ones rely on tables and columns made by earlier ones, and UpdateDbSchemaVersion comes
 * last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Serilog;
using ZalmeMex.DataModel;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Initializer {
    public partial class SchemaInitializer {
        /// <summary>
        /// Brings the connected database up to the current layout. It reads the stored layout
        /// version once, then runs every step whose threshold is above that version, in ascending
        /// order. Each step checks the live layout before it changes anything, so a step that ran
        /// earlier without the version being recorded is skipped instead of failing on a column or
        /// table that already exists. The new version is recorded only when every step has
        /// succeeded. If any step throws, the exception propagates, the version stays where it was,
        /// and the next run starts over from the same stored version.
        /// </summary>
        public void UpdateDatabase() {
            // The version is read before the connection below is opened, so GetDbSchemaVersion
            // works on its own terms. Every later comparison uses this single snapshot; no step
            // re-reads it. A database reporting 0 runs every step. A database already at or above
            // 242 runs none of them and only has its version rewritten.
            int dbVer = GetDbSchemaVersion();
            // All the steps below share this one connection. It is closed in the finally block
            // whatever happens. No transaction is opened here, so a failure partway through leaves
            // the steps that already ran applied. The existence checks in each step are what make
            // a rerun after such a failure work.
            IDbConnection connection = GetConnection();
            // Open is called before the try block, so if Open itself throws, the finally block is
            // never entered and Close is not called. No step has run at that point, so the layout
            // and its stored version are exactly as they were, and the exception reaches the
            // caller unchanged.
            connection.Open();
            // The try has a finally but no catch, so this method neither logs nor swallows the
            // exception of a failing step. The connection is closed, the remaining steps are
            // skipped, and the exception travels on to the caller of UpdateDatabase.
            try {
                // A version below 1 means the database predates any recorded layout.
                // UpdateDatabaseV1 and UpdateDatabaseV2 take no connection argument, so they
                // manage their own. They must run before anything else, because every later step
                // assumes the tables they produce.
                if (dbVer < 1) {
                    UpdateDatabaseV1();
                    // Runs straight after UpdateDatabaseV1 in the same branch. A database
                    // reporting 0, or any negative number, gets both calls in that order. It then
                    // carries on into every numbered step below within the same pass, because
                    // every later check is also true for such a small dbVer.
                    UpdateDatabaseV2();
                }

                // Threshold 2: a database reporting 0 or 1 makes the call below, and one at 2 or
                // higher never does. On a brand-new database this call follows UpdateDatabaseV2 in
                // the same pass, so it works on whatever tables those two calls left behind. It
                // receives the shared connection opened above.
                if (dbVer < 2) {
                    // Runs without an existence check of its own here, so this helper has to
                    // tolerate being run on a database where the change is already in place.
                    UpdateArchivalStockTakingDocumentPositionExternalReference(connection);
                }

                // ColumnNull reports whether the column already allows NULL. The ALTER runs only
                // while the column is still NOT NULL, which makes the step a no-op on a rerun. The
                // column name is spelled exactly as it exists in the database, so it must not be
                // corrected here without also renaming the column.
                if (dbVer < 3 && !ColumnNull(connection, "ArchivalStockTakingDocumentPositions", "LogisticUnitReferece")) {
                    // The command is created only inside the if, so no command object is made when
                    // the column already allows NULL. ExecuteNonQuery returns a row count that is
                    // ignored here and in every later step; whether a step worked is judged only
                    // by whether an exception was thrown.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // SQL Server's ALTER COLUMN takes the complete column definition, so the type
                    // is restated as nvarchar(255) along with NULL. Any stored value longer than
                    // 255 characters would make this statement fail. Because there is no catch,
                    // the update would then stop at this step with the version unchanged.
                    cmd.CommandText = "ALTER TABLE [ArchivalStockTakingDocumentPositions] ALTER COLUMN [LogisticUnitReferece] [nvarchar](255) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 4: a database at 0 to 3 enters this block. The ALTER has its own
                // ColumnExist guard, while the RemoveUnitEnum call below has none. A run that
                // added Rechecked and then failed inside RemoveUnitEnum therefore skips the column
                // on the next attempt and still reaches that call.
                if (dbVer < 4) {
                    // NOT NULL with DEFAULT 0 lets SQL Server fill every existing row with 0 as
                    // the column is added. A NOT NULL column without a default could not be added
                    // to a table that already holds rows.
                    if (!ColumnExist(connection, "ContinuousStockTakings", "Rechecked")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // The DEFAULT has no name, so SQL Server creates a default constraint
                        // under a generated name. Any later step that dropped Rechecked would
                        // first have to find and drop that constraint by lookup, the way the
                        // version-221 step does for two MobileSettings columns through
                        // DropDefaultConstains.
                        cmd.CommandText = "ALTER TABLE [ContinuousStockTakings] ADD [Rechecked] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    // RemoveUnitEnum is also called in the version-5 step below. A database below
                    // version 4 therefore runs it twice in one pass, so it has to be safe to
                    // repeat.
                    RemoveUnitEnum(connection);
                }

                // Threshold 5. As in the version-4 block, its ALTER and its RemoveUnitEnum call
                // are independent of each other, so a rerun after a partial failure skips the
                // MobileSettings column and still repeats the helper. Worked example: a database
                // at 4 fails the version-4 check and starts its work here.
                if (dbVer < 5) {
                    if (!ColumnExist(connection, "MobileSettings", "ContinuousStockTakingAsDocument")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Like every bit NOT NULL DEFAULT 0 column in this method,
                        // ContinuousStockTakingAsDocument is filled with 0 for all rows already in
                        // MobileSettings, so no existing row is left without a value.
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [ContinuousStockTakingAsDocument] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    // Second call of RemoveUnitEnum; see the version-4 step. A database at exactly
                    // version 4 reaches only this call.
                    RemoveUnitEnum(connection);
                }

                // The CacheSettings flags added at versions 7, 12, 16, 58, 59 and 209 default to
                // 1, so existing rows start with caching switched on. Most other bit columns in
                // this method default to 0.
                if (dbVer < 7 && !ColumnExist(connection, "CacheSettings", "CacheMaterials")) {
                    // No step is keyed to version 6, so a database at 5 or 6 starts its work in
                    // this step. Both values pass dbVer < 7, and the version-5 check already
                    // failed for both of them. The ALTER takes effect on every existing
                    // CacheSettings row at once.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CacheSettings] ADD [CacheMaterials] bit NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                // Existing users get 0 in InheritVisibleMaterialsFromRole. The other visibility
                // flags in this method split their defaults the same way: the All...Visible
                // columns at versions 98, 189 and 221 default to 1, and the Inherit...FromRole
                // columns at those versions default to 0, like this one.
                if (dbVer < 8 && !ColumnExist(connection, "Users", "InheritVisibleMaterialsFromRole")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [Users] ADD [InheritVisibleMaterialsFromRole] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 9 adds two int columns to DeliveryDocuments, each behind its own
                // guard. A run that stopped after DocumentType was added but before DocumentStatus
                // was adds only DocumentStatus next time, instead of failing on the column that is
                // already there.
                if (dbVer < 9) {
                    if (!ColumnExist(connection, "DeliveryDocuments", "DocumentType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [DocumentType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    // DocumentStatus starts at 0 on every existing delivery document. The
                    // version-89 step later rewrites the rows whose DocumentStatus is 10, so it
                    // acts on whatever values were written between the two steps.
                    if (!ColumnExist(connection, "DeliveryDocuments", "DocumentStatus")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [DocumentStatus] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Adds the same pair of columns as the version-9 step, here on ShippingDocuments,
                // with the same one-guard-per-column pattern. The version-91 step later rewrites
                // the rows of this table whose DocumentStatus is 5, so these columns must exist
                // before that UPDATE runs.
                if (dbVer < 10) {
                    if (!ColumnExist(connection, "ShippingDocuments", "DocumentType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [DocumentType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocuments", "DocumentStatus")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [DocumentStatus] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // The column is nullable with no default, so every existing correction document
                // holds NULL in IssueDate until something writes a date. Inserts may also leave it
                // out.
                if (dbVer < 11 && !ColumnExist(connection, "CorrectionDocuments", "IssueDate")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [IssueDate] datetime NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 12 && !ColumnExist(connection, "CacheSettings", "CacheDbSettings")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CacheSettings] ADD [CacheDbSettings] bit NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                // Every existing delivery position gets PositionOrder 0, so all the positions of
                // one document share the same value until something renumbers them. An ORDER BY on
                // this column alone would then leave their relative order up to SQL Server.
                if (dbVer < 13 && !ColumnExist(connection, "DeliveryDocumentPositions", "PositionOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // sp_rename moves a whole table, and it fails if the target name is already taken.
                // The two checks allow the rename only while the old table still exists and the
                // new one does not. A database that already has both tables keeps both, and this
                // step leaves them alone.
                if (dbVer < 14 && ColumnExist(connection, "MaterialAvailableLenghts", "Id") &&
                    !ColumnExist(connection, "MaterialAvailableSizes", "Id")) {
                    // The command is built only after both checks pass, so nothing is sent for
                    // this step on a database that already has MaterialAvailableSizes. Worked
                    // example: with the old table present and the new one absent, the rename runs;
                    // with both present, or with the old one absent, nothing happens.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // sp_rename keeps the data, indexes and constraints of the table. Constraint
                    // names that contain the old table name keep that old name.
                    cmd.CommandText = "EXEC sp_RENAME 'MaterialAvailableLenghts', 'MaterialAvailableSizes'";
                    // sp_rename reports its caution about renaming objects as an informational
                    // message, not as an error, so it does not make ExecuteNonQuery throw. From
                    // this point the table answers only to its new name.
                    cmd.ExecuteNonQuery();
                }

                // Depends on the rename in the version-14 step. On a database where that rename
                // was skipped, the check and the ALTER both target MaterialAvailableSizes
                // regardless.
                if (dbVer < 15 && !ColumnExist(connection, "MaterialAvailableSizes", "MaterialSizeType")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // This is a new int NOT NULL column with DEFAULT 0, so every existing size row
                    // reads MaterialSizeType 0 after the ALTER.
                    cmd.CommandText = "ALTER TABLE [MaterialAvailableSizes] ADD [MaterialSizeType] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 16 && !ColumnExist(connection, "CacheSettings", "CacheOnlyPlace")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CacheSettings] ADD [CacheOnlyPlace] bit NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                // numeric(19,5) keeps 5 digits after the point and 14 before, so the largest value
                // it holds is 99999999999999.99999. Existing logistic units get NULL Width,
                // because the column is nullable and has no default. The dimension columns added
                // in later steps use the same type.
                if (dbVer < 17 && !ColumnExist(connection, "LogisticUnits", "Width")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [LogisticUnits] ADD [Width] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 18 adds two strategy columns to Materials, each behind its own guard,
                // and both start at 0 for existing materials. The version-81 step adds
                // HeightStrategy in the same way, which makes a set of three.
                if (dbVer < 18) {
                    if (!ColumnExist(connection, "Materials", "LengthStrategy")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [LengthStrategy] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Materials", "WidthStrategy")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [WidthStrategy] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Has the same nullable numeric(19,5) shape as LogisticUnits.Width from the
                // version-17 step. Existing delivery positions get NULL.
                if (dbVer < 19 && !ColumnExist(connection, "DeliveryDocumentPositions", "Width")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [Width] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                // No step is keyed to version 20, so databases at 19 and 20 both begin their work
                // with this block. Its three parts run in order: the table rename first, then the
                // two columns, each column behind its own guard.
                if (dbVer < 21) {
                    // RenameTable is called with the same arguments in the steps for versions 26,
                    // 83, 95 and 104. Each of those steps then touches
                    // ProductionDocumentPositions, so each one first makes sure the table carries
                    // that name, whichever version the database starts from. RenameTable must
                    // therefore do nothing when the new name already exists; the last argument
                    // looks like the column it uses to test for existence.
                    RenameTable(connection, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");

                    // This guard names ProductionDocumentPositions, so it gives the intended
                    // answer only after the RenameTable call above has put that name in place.
                    // Moving the rename below the guards would make them test a table name that
                    // may not exist yet.
                    if (!ColumnExist(connection, "ProductionDocumentPositions", "Length")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocumentPositions] ADD [Length] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ProductionDocumentPositions", "Width")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocumentPositions] ADD [Width] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Adds the same Length and Width pair as the version-21 step, here on
                // ShippingDocumentPositions, whose name needs no RenameTable call. The version-83
                // step later adds Height to this table as the third dimension.
                if (dbVer < 22) {
                    if (!ColumnExist(connection, "ShippingDocumentPositions", "Length")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocumentPositions] ADD [Length] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocumentPositions", "Width")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocumentPositions] ADD [Width] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // A bit column on MobileSettings; every existing row starts at 0. The version-84
                // step adds DeliveryShowHeight the same way, and the version-143 step adds
                // DeliveryShowWeight, so the flags share one shape.
                if (dbVer < 23 && !ColumnExist(connection, "MobileSettings", "DeliveryShowWidth")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DeliveryShowWidth] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // The column is created here at scale 5. The version-42 step raises its scale to
                // 10, and the version-204 step renames a column called AreaToQuantityRatio to this
                // name, so the final name and scale of the ratio column depend on all three steps
                // running in order.
                if (dbVer < 24 && !ColumnExist(connection, "Materials", "AreaToWeightRatio")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [Materials] ADD [AreaToWeightRatio] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 25) {
                    // RenameColumn takes the table, the old column name, the new column name and
                    // two type strings. Here the types change from "int NULL" to "int NOT NULL",
                    // so rows whose old value is NULL matter to whatever RenameColumn does with
                    // those types. Later calls pass two empty strings, which leave the type
                    // handling to that helper.
                    RenameColumn(connection, "ProductionDocuments", "Type", "Kind", "int NULL", "int NOT NULL");
                }

                if (dbVer < 26) {
                    // Repeats the version-21 rename; see the comment there. A database already at
                    // version 21 through 25 reaches the table name only through this call.
                    RenameTable(connection, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");

                    // PositionOrder on production positions mirrors the version-13 column on
                    // delivery positions: int NOT NULL, with 0 for every existing row. The guard
                    // uses the new table name, so it also depends on the RenameTable call above.
                    if (!ColumnExist(connection, "ProductionDocumentPositions", "PositionOrder")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocumentPositions] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // No step is keyed to version 27, so databases at 26 and 27 both start here. The
                // two changes in this block are independent: one sits behind a ColumnExist guard,
                // and the other is handled inside AddNullableReference.
                if (dbVer < 28) {
                    if (!ColumnExist(connection, "ProductionDocuments", "DocumentType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocuments] ADD [DocumentType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    // AddNullableReference takes the table, the new column, the name of the
                    // foreign key and the table it points to. The column is nullable, so the step
                    // never fails on rows already in the table; those rows simply start with no
                    // reference. Here the reference points back at ProductionDocuments itself, so
                    // one row can refer to another row of the same table.
                    AddNullableReference(connection, "ProductionDocuments", "OrderId", "FKProductionDocumentOrder",
                        "ProductionDocuments");
                }

                // Threshold 29. No ColumnExist guard stands in front of this call, so
                // AddNullableReference itself has to do nothing when the column is already there.
                // The steps at 48, 50, 218 and 239 put a ColumnExist guard in front of the same
                // helper instead.
                if (dbVer < 29) {
                    // The column added here is a reference into DocumentNumbers; the name
                    // ChildDefinition does not match the target table. Versions 30, 105, 107 and
                    // 108 add further references into DocumentNumbers in the same way.
                    AddNullableReference(connection, "ProductionDocuments", "ChildDefinition", "FKProductionDocumentChildDocumentDefinition",
                        "DocumentNumbers");
                }

                // Adds the same ChildDefinition reference as the version-29 step, now on
                // DocumentNumberSettings, under its own constraint name. SQL Server requires
                // constraint names to be unique within a schema, so the two foreign keys cannot
                // share a name even though they point at the same table.
                if (dbVer < 30) {
                    AddNullableReference(connection, "DocumentNumberSettings", "ChildDefinition", "FKDocumentNumberSettingChildDefinition",
                        "DocumentNumbers");
                }

                // ShippingDocumentPositions gets its PositionOrder here, in a separate step from
                // the version-22 dimension columns. Existing positions start at 0, just like the
                // delivery and production positions before them.
                if (dbVer < 31 && !ColumnExist(connection, "ShippingDocumentPositions", "PositionOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [ShippingDocumentPositions] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Adds the same PositionOrder column on ShippingDocumentConnectedServices; all
                // existing rows start at 0.
                if (dbVer < 32 && !ColumnExist(connection, "ShippingDocumentConnectedServices", "PositionOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [ShippingDocumentConnectedServices] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 33) {
                    // Existing delivery positions start with no Lot, because the column is
                    // nullable. The version-95 step adds the same reference to production
                    // positions under a different constraint name.
                    AddNullableReference(connection, "DeliveryDocumentPositions", "Lot", "FKDeliveryDocumentPositionLot", "Lots");
                }

                if (dbVer < 34) {
                    // Creator on ShippingPositionItems points at Users. Rows created before this
                    // step have no creator recorded and keep NULL. The version-153 step gives
                    // DeliveryPositionItems the same kind of Creator reference.
                    AddNullableReference(connection, "ShippingPositionItems", "Creator", "FKShippingPositionItemCreator", "Users");
                }

                if (dbVer < 35) {
                    // StockTakingDocuments here, and ArchivalStockTakingDocuments in the next
                    // step, get the same Owner reference into Suppliers, each under its own
                    // constraint name. A database at exactly version 35 gets only the archival
                    // one.
                    AddNullableReference(connection, "StockTakingDocuments", "Owner", "FKStockTakingDocumentOwner", "Suppliers");
                }

                if (dbVer < 36) {
                    AddNullableReference(connection, "ArchivalStockTakingDocuments", "Owner", "FKArchivalStockTakingDocumentOwner", "Suppliers");
                }

                // The column is int NOT NULL DEFAULT 0, so every existing invoice reads
                // PaymentDays 0 after this step, and inserts that omit the column get 0 as well.
                if (dbVer < 37 && !ColumnExist(connection, "Invoices", "PaymentDays")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [Invoices] ADD [PaymentDays] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 38 && !ColumnExist(connection, "JsonSettings", "Id")) {
                    // ColumnExist on the Id column serves as the table test, so the block runs
                    // only while JsonSettings has no Id column. One command object carries both
                    // statements below.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Built with two commands. CREATE TABLE makes an IDENTITY key with no
                    // constraint on it, and the ALTER that follows adds the primary key under a
                    // fixed name. If the second command fails, the table already exists, so the
                    // existence check skips this whole block on the next run and the primary key
                    // is never added.
                    cmd.CommandText = @"CREATE TABLE [JsonSettings] (
                              [Id] bigint IDENTITY (1,1) NOT NULL
                            , [SettingType] int NOT NULL
                            , [Name] nvarchar(255) NULL
                            , [Value] " + GetNtextType() + @" NOT NULL
                            );";
                    // The Value column's type is the string GetNtextType returns, concatenated
                    // into the SQL. The column is NOT NULL with no default, so every insert into
                    // JsonSettings must supply a Value; Name is the only optional column.
                    cmd.ExecuteNonQuery();
                    // Constraint names are written out in full instead of left to SQL Server, so
                    // every database ends up with the same names. Any step that later drops or
                    // renames these constraints can rely on those exact names.
                    cmd.CommandText = "ALTER TABLE [JsonSettings] ADD CONSTRAINT [PK__JsonSettings__0000000000008584] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                }

                // No step is keyed to version 39, so databases at 38 and 39 both begin here.
                // SourceDetails is nullable nvarchar(255), so existing shipping documents hold
                // NULL.
                if (dbVer < 40 && !ColumnExist(connection, "ShippingDocuments", "SourceDetails")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [SourceDetails] nvarchar(255) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 41. The NOT NULL columns have no defaults, so every insert into
                // ReportTemplates has to supply ReportDataType, Name, ManyItemsOnePage, PaperKind,
                // IsDefault, Removed and Predefined itself. All the count, size and template
                // columns are optional.
                if (dbVer < 41 && !ColumnExist(connection, "ReportTemplates", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Four template columns take their type from GetNtextType at the moment the
                    // step runs. Changing that helper later therefore affects only databases that
                    // reach this step afterwards, not those whose ReportTemplates table already
                    // exists.
                    cmd.CommandText = @"CREATE TABLE [ReportTemplates] (
                              [Id] bigint IDENTITY (1,1) NOT NULL
                            , [ReportDataType] int NOT NULL
                            , [Name] nvarchar(255) NOT NULL
                            , [ManyItemsOnePage] bit NOT NULL
                            , [SinglePageListItemsMaxCount] int NULL
                            , [SinglePageTemplate] " + GetNtextType() + @" NULL
                            , [MultiPageFirstListItemsMaxCount] int NULL
                            , [MultiPageFirstTemplate] " + GetNtextType() + @" NULL
                            , [MultiPageNextListItemsMaxCount] int NULL
                            , [MultiPageNextTemplate] " + GetNtextType() + @" NULL
                            , [MultiPageLastListItemsMaxCount] int NULL
                            , [MultiPageLastTemplate] " + GetNtextType() + @" NULL
                            , [PaperKind] int NOT NULL
                            , [PaperWidth] int NULL
                            , [PaperHeight] int NULL
                            , [IsDefault] bit NOT NULL
                            , [Removed] bit NOT NULL
                            , [Predefined] bit NOT NULL
                            );";
                    cmd.ExecuteNonQuery();
                    // Follows the same two-command pattern, with the same consequence, as the
                    // JsonSettings table in the version-38 step.
                    cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD CONSTRAINT [PK__ReportTemplates__0000000000000583] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                }

                // ColumnScale returns the number of digits after the decimal point. Raising the
                // scale from 5 (set at version 24) to 10 while keeping precision 19 cuts the
                // digits before the point from 14 to 9. The ALTER fails if any stored value has
                // more than 9 digits before the point. The check `<= 6` skips the step once the
                // scale is already 10.
                if (dbVer < 42 && ColumnScale(connection, "Materials", "AreaToWeightRatio") <= 6) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // The new type is restated in full as numeric(19,10) NULL, because ALTER
                    // COLUMN replaces both type and nullability. This keeps the column nullable,
                    // as it was when created at version 24.
                    cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ALTER COLUMN [AreaToWeightRatio] numeric(19,10) NULL";
                    cmd.ExecuteNonQuery();
                }

                // The column is nullable with no default, so every existing tax rate holds NULL in
                // ExternalReference.
                if (dbVer < 43 && !ColumnExist(connection, "TaxRates", "ExternalReference")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [TaxRates] ADD [ExternalReference] nvarchar(255) NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 44 && !ColumnExist(connection, "DeliveryPositionItems", "MixUnitReference")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DeliveryPositionItems] ADD [MixUnitReference] nvarchar(255) NULL";
                    cmd.ExecuteNonQuery();
                    // Only the first of these three columns is checked for. Length and Width are
                    // added in the same block, so a run that added MixUnitReference and then
                    // failed will skip both of them on the next run. The version-113 step later
                    // checks for and adds Height on this table.
                    cmd.CommandText = "ALTER TABLE [DeliveryPositionItems] ADD [Length] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE [DeliveryPositionItems] ADD [Width] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Deletes all rows before dropping the tables. Positions go first because they are
                // expected to refer to WarehouseTakings; reversing the order would break on that
                // reference. The data in both tables is lost for good, with nothing copied
                // anywhere. The step runs only while WarehouseTakings still has its Id column.
                if (dbVer < 46 && ColumnExist(connection, "WarehouseTakings", "Id")) {
                    // One command object carries all four statements. Each ExecuteNonQuery runs
                    // whatever CommandText was assigned just before it, so every assignment must
                    // stay paired with the execution that follows it.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // No step is keyed to version 45, so databases at 44 and 45 both reach this
                    // block, as long as WarehouseTakings still has its Id column. Each unfiltered
                    // DELETE removes every row of its table.
                    cmd.CommandText = "DELETE FROM WarehouseTakingPositions";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM WarehouseTakings";
                    cmd.ExecuteNonQuery();
                    // The drop order matches the delete order above: the table that holds the
                    // reference goes first, so the referenced table has nothing pointing at it
                    // when it is dropped.
                    cmd.CommandText = "DROP TABLE WarehouseTakingPositions";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DROP TABLE WarehouseTakings";
                    cmd.ExecuteNonQuery();
                }

                // No step is keyed to version 47, so databases at 46 and 47 start here. Once
                // ServiceItems has a Region column, the condition is false and the step costs only
                // the ColumnExist call.
                if (dbVer < 48 && !ColumnExist(connection, "ServiceItems", "Region")) {
                    // The ColumnExist guard in front of this call makes the whole step a no-op
                    // once the Region column exists, including the creation of its foreign key.
                    AddNullableReference(connection, "ServiceItems", "Region", "FKServiceItemRegion", "Regions");
                }

                if (dbVer < 49 && !ColumnExist(connection, "InvoiceTaxRates", "Id")) {
                    // Threshold 49. The table is built with four commands on one command object:
                    // create, primary key, then the two foreign keys. The guard tests only Id, so
                    // once CREATE TABLE has succeeded, a rerun skips all three constraint
                    // commands, whichever of them had already run.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Both foreign keys use NO ACTION, so SQL Server refuses to delete an Invoices
                    // or TaxRates row while an InvoiceTaxRates row still refers to it. Those rows
                    // have to be deleted first.
                    cmd.CommandText =
                        @"CREATE TABLE [InvoiceTaxRates] (
                                                  [Id] bigint IDENTITY (1,1) NOT NULL
                                                , [NetValue] numeric(19,5) NOT NULL
                                                , [TaxValue] numeric(19,5) NOT NULL
                                                , [GrosValue] numeric(19,5) NOT NULL
                                                , [Invoice] bigint NOT NULL
                                                , [TaxRate] bigint NOT NULL
                                                );";
                    // Invoice and TaxRate are both NOT NULL here, so every tax-rate row created
                    // before the version-183 step names an invoice. NetValue, TaxValue and
                    // GrosValue are NOT NULL too, with no defaults, so every insert must supply
                    // them.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        "ALTER TABLE [InvoiceTaxRates] ADD CONSTRAINT [PK__InvoiceTaxRates__00000000000006D0] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        "ALTER TABLE [InvoiceTaxRates] ADD CONSTRAINT [FKInvoiceTaxRateInvoice] FOREIGN KEY ([Invoice]) REFERENCES [Invoices]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        "ALTER TABLE [InvoiceTaxRates] ADD CONSTRAINT [FKInvoiceTaxRateTaxRate] FOREIGN KEY ([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 50 && !ColumnExist(connection, "Invoices", "Creator")) {
                    // Creator on Invoices points at Users. Because of the ColumnExist guard in the
                    // condition, an existing Creator column, whatever its type or constraints,
                    // makes this whole step do nothing.
                    AddNullableReference(connection, "Invoices", "Creator", "FKInvoiceCreator", "Users");
                }

                // The column is int NOT NULL DEFAULT 0, so every existing invoice position reads
                // PositionOrder 0 until it is renumbered, as in the other position tables.
                if (dbVer < 51 && !ColumnExist(connection, "InvoicePositions", "PositionOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [InvoicePositions] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 52 adds five int NOT NULL DEFAULT 0 columns to ReportTemplates, each
                // under its own guard. A run interrupted after any of them resumes with the next
                // missing one.
                if (dbVer < 52) {
                    if (!ColumnExist(connection, "ReportTemplates", "Language")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [Language] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    // Each of the four margin columns is int NOT NULL DEFAULT 0, so existing
                    // templates read 0 for every margin, and new rows that omit a margin get 0 as
                    // well.
                    if (!ColumnExist(connection, "ReportTemplates", "MarginTop")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [MarginTop] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ReportTemplates", "MarginBottom")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [MarginBottom] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ReportTemplates", "MarginLeft")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [MarginLeft] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ReportTemplates", "MarginRight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [MarginRight] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // [nvarchar](255) with brackets is the same type as nvarchar(255) without them;
                // the brackets only quote the type name. Existing courier documents hold NULL in
                // CourierTypeName.
                if (dbVer < 53 && !ColumnExist(connection, "CourierDocuments", "CourierTypeName")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [CourierTypeName] [nvarchar](255) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Every existing courier document reads Blocked 0 after this step, and inserts
                // that leave the column out get 0.
                if (dbVer < 54 && !ColumnExist(connection, "CourierDocuments", "Blocked")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [Blocked] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Courier packages get the same int NOT NULL DEFAULT 0 PositionOrder column as the
                // document position tables.
                if (dbVer < 55 && !ColumnExist(connection, "CourierPackages", "PositionOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CourierPackages] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 56 adds two nullable datetime columns, each behind its own guard;
                // existing courier documents hold NULL in both.
                if (dbVer < 56) {
                    if (!ColumnExist(connection, "CourierDocuments", "CustomDate1")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [CustomDate1] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CourierDocuments", "CustomDate2")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [CustomDate2] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 57) {
                    if (!ColumnExist(connection, "CourierDocumentClaims", "Id")) {
                        // Threshold 57 creates two tables of identical shape,
                        // CourierDocumentClaims and CourierDocumentInfos, each in its own guarded
                        // block. A run that stops between them leaves one table without the other,
                        // and the next run creates only the missing one.
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // UQ index on Reference: two claims can never share a Reference. Inserting
                        // a duplicate fails instead of being merged.
                        cmd.CommandText = @"CREATE TABLE [CourierDocumentClaims] (
                              [Id] bigint IDENTITY (1,1) NOT NULL
                            , [Reference] nvarchar(255) NOT NULL
                            , [Name] nvarchar(255) NOT NULL
                            , [Description] nvarchar(255) NULL
                            );";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [CourierDocumentClaims] ADD CONSTRAINT [PK__CourierDocumentClaims__000000000000038A] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "CREATE UNIQUE INDEX [UQ__CourierDocumentClaims__000000000000038F] ON [CourierDocumentClaims] ([Reference] ASC);";
                        cmd.ExecuteNonQuery();
                    }

                    // Same layout as CourierDocumentClaims: an Id key, required Reference and
                    // Name, an optional Description, and a unique index on Reference under its own
                    // fixed name.
                    if (!ColumnExist(connection, "CourierDocumentInfos", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"CREATE TABLE [CourierDocumentInfos] (
                                                  [Id] bigint IDENTITY (1,1) NOT NULL
                                                , [Reference] nvarchar(255) NOT NULL
                                                , [Name] nvarchar(255) NOT NULL
                                                , [Description] nvarchar(255) NULL
                                                );";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [CourierDocumentInfos] ADD CONSTRAINT [PK__CourierDocumentInfos__000000000000039D] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "CREATE UNIQUE INDEX [UQ__CourierDocumentInfos__00000000000003A2] ON [CourierDocumentInfos] ([Reference] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 58 && !ColumnExist(connection, "CacheSettings", "CacheCourierDocumentClaims")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CacheSettings] ADD [CacheCourierDocumentClaims] bit NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 59 && !ColumnExist(connection, "CacheSettings", "CacheCourierDocumentInfos")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CacheSettings] ADD [CacheCourierDocumentInfos] bit NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 60 links CourierDocuments to the two tables created at version 57.
                // Both references are nullable, so existing courier documents point at neither.
                // The two calls run in the order written.
                if (dbVer < 60) {
                    AddNullableReference(connection, "CourierDocuments", "CourierDocumentClaim", "FKCourierDocumentCourierDocumentClaim",
                        "CourierDocumentClaims");
                    AddNullableReference(connection, "CourierDocuments", "CourierDocumentInfo", "FKCourierDocumentCourierDocumentInfo",
                        "CourierDocumentInfos");
                }

                // Threshold 61 adds four numeric(19,5) NOT NULL columns with DEFAULT 0. Every
                // existing courier document reads 0.00000 in AvgWeight, AvgWidth, AvgHeight and
                // AvgLength until values are written.
                if (dbVer < 61) {
                    if (!ColumnExist(connection, "CourierDocuments", "AvgWeight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [AvgWeight] numeric(19,5) NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CourierDocuments", "AvgWidth")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [AvgWidth] numeric(19,5) NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CourierDocuments", "AvgHeight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [AvgHeight] numeric(19,5) NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CourierDocuments", "AvgLength")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [AvgLength] numeric(19,5) NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // MaterialRecipes gets the same PositionOrder column as the position tables; every
                // existing recipe row reads 0.
                if (dbVer < 62 && !ColumnExist(connection, "MaterialRecipes", "PositionOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [MaterialRecipes] ADD [PositionOrder] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 63) {
                    // Threshold 63 adds two nullable datetime columns to ShippingDocuments, each
                    // behind its own guard; existing documents hold NULL in both.
                    if (!ColumnExist(connection, "ShippingDocuments", "ReservationCreateDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [ReservationCreateDate] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ShippingDocuments", "ReservationRemoveDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [ReservationRemoveDate] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 64) {
                    // Creator on CorrectionDocuments points at Users, like the Creator references
                    // added to the other document tables; existing correction documents get NULL.
                    AddNullableReference(connection, "CorrectionDocuments", "Creator", "FKCorrectionDocumentCreator", "Users");
                }

                // Threshold 65. Each of the four tables below has its own guard, so a run
                // interrupted after one CREATE TABLE resumes with the first table still missing.
                // Inside each block the commands run in the order create, primary key, indexes,
                // foreign keys.
                if (dbVer < 65) {
                    if (!ColumnExist(connection, "UserEvents", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Shortcut starts as nvarchar(2). The version-134 step widens it to 10
                        // only where the current length is below 10, so that check is what lets it
                        // skip databases that already have the wider column.
                        cmd.CommandText = @"CREATE TABLE [UserEvents] (
                                                  [Id] bigint IDENTITY (1,1) NOT NULL
                                                , [Name] nvarchar(255) NOT NULL
                                                , [Shortcut] nvarchar(2) NOT NULL
                                                );";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEvents] ADD CONSTRAINT [PK__UserEvents__000000000000066A] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        // Name and Shortcut each have their own unique index, so two events can
                        // never share a name, and separately can never share a shortcut.
                        cmd.CommandText =
                            "CREATE UNIQUE INDEX [UQ__UserEvents__000000000000066F] ON [UserEvents] ([Name] ASC);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "CREATE UNIQUE INDEX [UQ__UserEvents__0000000000000674] ON [UserEvents] ([Shortcut] ASC);";
                        cmd.ExecuteNonQuery();
                    }

                    // UserEventParameters refers to UserEvents through the foreign key added at
                    // the end of this block, so UserEvents, created in the block above, must
                    // already exist when that ALTER runs. Type is nvarchar(1000) NOT NULL, so
                    // every parameter needs one.
                    if (!ColumnExist(connection, "UserEventParameters", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"CREATE TABLE [UserEventParameters] (
                                                  [Id] bigint IDENTITY (1,1) NOT NULL
                                                , [Name] nvarchar(255) NOT NULL
                                                , [Shortcut] nvarchar(2) NOT NULL
                                                , [Type] nvarchar(1000) NOT NULL
                                                , [UserEvent] bigint NOT NULL
                                                );";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEventParameters] ADD CONSTRAINT [PK__UserEventParameters__00000000000006A0] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        // The unique indexes cover the whole UserEventParameters table, not each
                        // UserEvent separately. A parameter Name or Shortcut can therefore be used
                        // by only one event in the whole table.
                        cmd.CommandText =
                            "CREATE UNIQUE INDEX [UQ__UserEventParameters__00000000000006A5] ON [UserEventParameters] ([Name] ASC);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "CREATE UNIQUE INDEX [UQ__UserEventParameters__00000000000006AA] ON [UserEventParameters] ([Shortcut] ASC);";
                        cmd.ExecuteNonQuery();
                        // Under NO ACTION, a UserEvents row cannot be deleted while any parameter
                        // row still points at it, so the parameter rows have to be deleted first.
                        cmd.CommandText =
                            "ALTER TABLE [UserEventParameters] ADD CONSTRAINT [FKUserEventParameterUserEvent] FOREIGN KEY ([UserEvent]) REFERENCES [UserEvents]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                    }

                    // UserEventOccurrences has to exist before UserEventOccurrenceParameters,
                    // because the foreign key created in the next block refers to it. Keep the
                    // order of the four blocks in this step.
                    if (!ColumnExist(connection, "UserEventOccurrences", "Id")) {
                        // LoggedUser and UserEvent are both NOT NULL, so every occurrence must
                        // name an existing user and an existing event; DateTime is required as
                        // well. The version-102 step later adds TransactionType and
                        // TransactionDetails to this table.
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"CREATE TABLE [UserEventOccurrences] (
                                                  [Id] bigint IDENTITY (1,1) NOT NULL
                                                , [DateTime] datetime NOT NULL
                                                , [LoggedUser] bigint NOT NULL
                                                , [UserEvent] bigint NOT NULL
                                                );";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEventOccurrences] ADD CONSTRAINT [PK__UserEventOccurrences__0000000000000682] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEventOccurrences] ADD CONSTRAINT [FKUserEventOccurrenceUser] FOREIGN KEY ([LoggedUser]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEventOccurrences] ADD CONSTRAINT [FKUserEventOccurrenceUserEvent] FOREIGN KEY ([UserEvent]) REFERENCES [UserEvents]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                    }

                    // Each occurrence parameter stores its value as nvarchar(255) text. Two NOT
                    // NULL columns name the occurrence and the parameter definition it belongs to.
                    if (!ColumnExist(connection, "UserEventOccurrenceParameters", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"CREATE TABLE [UserEventOccurrenceParameters] (
                                                  [Id] bigint IDENTITY (1,1) NOT NULL
                                                , [Value] nvarchar(255) NOT NULL
                                                , [UserEventParameter] bigint NOT NULL
                                                , [UserEventOccurrence] bigint NOT NULL
                                                );";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEventOccurrenceParameters] ADD CONSTRAINT [PK__UserEventOccurrenceParameters__0000000000000690] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        // Both parent tables were created earlier in this same step, and the
                        // existence checks cover the case where some of them were made in an
                        // earlier, interrupted run.
                        cmd.CommandText =
                            "ALTER TABLE [UserEventOccurrenceParameters] ADD CONSTRAINT [FKUserEventOccurrenceParameterUserEventOccurrence] FOREIGN KEY ([UserEventOccurrence]) REFERENCES [UserEventOccurrences]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            "ALTER TABLE [UserEventOccurrenceParameters] ADD CONSTRAINT [FKUserEventOccurrenceParameterUserEventParameter] FOREIGN KEY ([UserEventParameter]) REFERENCES [UserEventParameters]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 66. Each drop has its own existence check, so on a database that never
                // had these tables the block sends nothing, and an interrupted run resumes with
                // the first table still present.
                if (dbVer < 66) {
                    // Drops the four old event tables in reference order, from the leaf table up
                    // to the root: occurrence parameters, occurrences, parameters, then events.
                    // SQL Server refuses to drop a table that a foreign key still points at, so
                    // this order has to stay.
                    if (ColumnExist(connection, "ComplexEventOccurrenceParameters", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE ComplexEventOccurrenceParameters";
                        // DROP TABLE also removes the table's rows, indexes and constraints;
                        // nothing in this step copies the data anywhere first.
                        cmd.ExecuteNonQuery();
                    }

                    // Existence is tested on EventOccurrence_id instead of Id, so this check
                    // depends on that column name being present in the old table.
                    if (ColumnExist(connection, "ComplexEventOccurrence", "EventOccurrence_id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE ComplexEventOccurrence";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "ComplexEventParameters", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE ComplexEventParameters";
                        cmd.ExecuteNonQuery();
                    }

                    // Existence is tested on Event_id instead of Id, so this check depends on that
                    // column name being present in the old table.
                    if (ColumnExist(connection, "ComplexEvent", "Event_id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE ComplexEvent";
                        cmd.ExecuteNonQuery();
                    }
                }

                // The order inside this step matters. Both foreign keys from EventOccurrences are
                // dropped first, the two referring columns are made nullable, and only then are
                // Events and EventTransactions dropped. DROP TABLE on a table that is still
                // referenced fails, so moving the drops earlier breaks the step. The rows in
                // EventOccurrences stay; they keep their old Event and EventTransaction values,
                // which no longer point anywhere.
                if (dbVer < 67) {
                    // ConstrainExist looks the foreign key up by name alone, not by table, so this
                    // check relies on the names being unique across the database.
                    if (ConstrainExist(connection, "FKEventOccurrenceEvent")) {
                        // Runs only while the constraint still exists, so a rerun after it was
                        // dropped goes straight on to the next check. Both drops name
                        // EventOccurrences, the table that holds the two references.
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE EventOccurrences DROP CONSTRAINT FKEventOccurrenceEvent";
                        cmd.ExecuteNonQuery();
                    }

                    if (ConstrainExist(connection, "FKEventOccurrenceEventTransaction")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE EventOccurrences DROP CONSTRAINT FKEventOccurrenceEventTransaction";
                        cmd.ExecuteNonQuery();
                    }

                    // Making the column nullable lets rows be written from now on without an Event
                    // value. The old ids are kept as they are.
                    if (!ColumnNull(connection, "EventOccurrences", "Event")) {
                        // ColumnNull tests the current nullability, so this ALTER runs at most
                        // once per database. The bigint type is restated because ALTER COLUMN
                        // needs the full type; the stored ids are unchanged.
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [EventOccurrences] 
                                        ALTER COLUMN [Event] bigint NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnNull(connection, "EventOccurrences", "EventTransaction")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [EventOccurrences] 
                                        ALTER COLUMN [EventTransaction] bigint NULL";
                        cmd.ExecuteNonQuery();
                    }

                    // EventType and EventTransactionType take over as plain int columns. Existing
                    // rows get 0.
                    if (!ColumnExist(connection, "EventOccurrences", "EventType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [EventOccurrences] ADD [EventType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "EventOccurrences", "EventTransactionType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [EventOccurrences] ADD [EventTransactionType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "Events", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE Events";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "EventTransactions", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE EventTransactions";
                        cmd.ExecuteNonQuery();
                    }
                }

                // nvarchar(1000) allows up to 1000 characters; existing courier documents hold
                // NULL in AdditionalServices.
                if (dbVer < 68 && !ColumnExist(connection, "CourierDocuments", "AdditionalServices")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [AdditionalServices] [nvarchar](1000) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 69. PackageType is NOT NULL with 0 for existing packages, while
                // PalettePlaces is nullable numeric(19,5) and stays NULL on them.
                if (dbVer < 69) {
                    if (!ColumnExist(connection, "CourierPackages", "PackageType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierPackages] ADD [PackageType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CourierPackages", "PalettePlaces")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierPackages] ADD [PalettePlaces] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // nvarchar(20), nullable: existing company details hold NULL. Under SQL Server's
                // default settings, a longer value written later is rejected rather than cut off.
                // The Sites column of the same name added at version 183 is nvarchar(30).
                if (dbVer < 70 && !ColumnExist(connection, "CompanyDetails", "NipCleaned")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [CompanyDetails] ADD [NipCleaned] [nvarchar](20) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 71. ErrorMessageDetails takes its type from GetNtextType, while
                // AmountPaid is a fixed nullable numeric(19,5); both are NULL on existing shipping
                // documents. The version-183 step adds an AmountPaid of the same type to
                // CorrectionDocuments.
                if (dbVer < 71) {
                    if (!ColumnExist(connection, "ShippingDocuments", "AmountPaid")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [AmountPaid] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocuments", "ErrorMessageDetails")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [ErrorMessageDetails] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 72. CustomSettingJson gets its type from GetNtextType, and both
                // columns are nullable. The version-79 and version-117 steps add a column of the
                // same name and type to EcommerceCouriers.
                if (dbVer < 72) {
                    if (!ColumnExist(connection, "CourierDocuments", "InPostId")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [InPostId] [nvarchar](200) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CourierDocuments", "CustomSettingJson")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [CustomSettingJson] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Nullable nvarchar(200): existing shipping positions hold NULL here, and values
                // longer than 200 characters are rejected under SQL Server's default settings.
                if (dbVer < 73 && !ColumnExist(connection, "ShippingDocumentPositions", "ExternalEcommerceNumber")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText =
                        "ALTER TABLE [ShippingDocumentPositions] ADD [ExternalEcommerceNumber] [nvarchar](200) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 74. After the table and its primary key, the foreign key ties each row
                // to one material. The UNIQUE constraint on EcommerceNumber lets a number appear
                // on only one row in the whole table, so one number can never map to two
                // materials.
                if (dbVer < 74 && !ColumnExist(connection, "MaterialEcommerces", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"CREATE TABLE [MaterialEcommerces](
	                                            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	                                            [EcommerceNumber] [nvarchar](255) NOT NULL,
	                                            [Material] [bigint] NOT NULL);";
                    // All three columns are NOT NULL with no defaults, so every insert needs an
                    // EcommerceNumber and a Material.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [MaterialEcommerces] ADD CONSTRAINT [PK_MaterialEcommerces_Id] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [MaterialEcommerces] ADD CONSTRAINT [FKMaterialEcommerceMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                    // Unlike the generated names of constraints declared inline in later steps,
                    // this UNIQUE constraint gets an explicit name, so it can be dropped by that
                    // name without a lookup.
                    cmd.CommandText =
                        @"ALTER TABLE [MaterialEcommerces] ADD CONSTRAINT [UK_MaterialEcommerces_EcommerceNumber] UNIQUE(EcommerceNumber);";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 75. ServiceItem is created NOT NULL here and the version-80 step
                // relaxes it to NULL, so the final shape of this column depends on both steps. Cod
                // is NOT NULL with no default, so every insert must supply it.
                if (dbVer < 75 && !ColumnExist(connection, "EcommerceCouriers", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"CREATE TABLE [EcommerceCouriers](
	                                            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	                                            [Source] [int] NOT NULL,
	                                            [SourceDetails] [nvarchar](255) NULL,
	                                            [ExternalCourierName] [nvarchar](255) NULL,
                                                [CourierType] [int] NOT NULL,
	                                            [ServiceItem] [bigint] NOT NULL,
	                                            [Cod] [bit] NOT NULL);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [EcommerceCouriers] ADD CONSTRAINT [PK_EcommerceCouriers_Id] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [EcommerceCouriers] ADD CONSTRAINT [FKEcommerceCourierServiceItem] FOREIGN KEY ([ServiceItem]) REFERENCES [ServiceItems]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                }

                // HostButtons takes its type from GetNtextType and is NULL on existing settings
                // rows.
                if (dbVer < 76 && !ColumnExist(connection, "DocumentNumberSettings", "HostButtons")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [HostButtons] " + GetNtextType() + " NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 77) {
                    // Currency on DocumentNumberSettings is a nullable reference into Currencies,
                    // and existing settings have none. The version-158 and version-161 steps add
                    // Currency references to DeliveryDocuments and SiteBankAccounts the same way.
                    AddNullableReference(connection, "DocumentNumberSettings", "Currency", "FKDocumentNumberSettingCurrency", "Currencies");
                }

                // The column is int NOT NULL DEFAULT 0, so every existing settings row reads
                // ProductionPriceStrategy 0.
                if (dbVer < 78 && !ColumnExist(connection, "DocumentNumberSettings", "ProductionPriceStrategy")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [ProductionPriceStrategy] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Adds CustomSettingJson to EcommerceCouriers. The version-117 step has the same
                // guard and ALTER, so whichever of them runs first adds the column, and the other
                // finds it present and sends nothing.
                if (dbVer < 79 && !ColumnExist(connection, "EcommerceCouriers", "CustomSettingJson")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [EcommerceCouriers] ADD [CustomSettingJson] " + GetNtextType() + " NULL";
                    cmd.ExecuteNonQuery();
                }

                // Drops the NOT NULL requirement on ServiceItem, so an EcommerceCouriers row may
                // exist without a service item. The foreign key added at version 75 stays and
                // still checks every value that is not NULL.
                if (dbVer < 80 && !ColumnNull(connection, "EcommerceCouriers", "ServiceItem")) {
                    // ColumnNull makes this a one-time change: once ServiceItem allows NULL, the
                    // condition is false and no command is built. The bigint type is restated
                    // because ALTER COLUMN requires it.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [EcommerceCouriers] 
                                        ALTER COLUMN [ServiceItem] [bigint] NULL";
                    cmd.ExecuteNonQuery();
                }

                // HeightStrategy joins the Length and Width strategies from the version-18 step
                // and has the same int NOT NULL DEFAULT 0 shape.
                if (dbVer < 81 && !ColumnExist(connection, "Materials", "HeightStrategy")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [Materials] ADD [HeightStrategy] [int] NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Height joins Width from the version-17 step on LogisticUnits, with the same
                // nullable numeric(19,5) type.
                if (dbVer < 82 && !ColumnExist(connection, "LogisticUnits", "Height")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [LogisticUnits] ADD [Height] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 83 adds Height to three position tables, each behind its own guard.
                // The RenameTable call comes first because the first guard names
                // ProductionDocumentPositions.
                if (dbVer < 83) {
                    RenameTable(connection, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");

                    if (!ColumnExist(connection, "ProductionDocumentPositions", "Height")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocumentPositions] ADD [Height] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocumentPositions", "Height")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [Height] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ShippingDocumentPositions", "Height")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocumentPositions] ADD [Height] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Matches the version-23 DeliveryShowWidth column: bit NOT NULL, with 0 for every
                // existing MobileSettings row.
                if (dbVer < 84 && !ColumnExist(connection, "MobileSettings", "DeliveryShowHeight")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DeliveryShowHeight] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 85 adds three ReportTemplates columns. Only PublishedDate is NOT NULL;
                // Publisher and SystemVersion are nullable nvarchar(255) and stay NULL on existing
                // templates.
                if (dbVer < 85) {
                    if (!ColumnExist(connection, "ReportTemplates", "Publisher")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [Publisher] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ReportTemplates", "PublishedDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Existing templates get a fixed PublishedDate through the DEFAULT; the
                        // column is NOT NULL, so a default is required to add it to a table with
                        // rows.
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [PublishedDate] datetime NOT NULL DEFAULT '2019-08-01'";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ReportTemplates", "SystemVersion")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [SystemVersion] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // ExternalStatus is nullable nvarchar(255); existing shipping documents hold NULL.
                if (dbVer < 86 && !ColumnExist(connection, "ShippingDocuments", "ExternalStatus")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [ExternalStatus] nvarchar(255) NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 87. The version-127 step adds these two SplitPayment columns again,
                // with identical guards and types. On a database that has run this block, that
                // later block finds them present and sends nothing.
                if (dbVer < 87) {
                    if (!ColumnExist(connection, "Materials", "SplitPayment")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [SplitPayment] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Invoices", "SplitPayment")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [SplitPayment] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // This second `dbVer < 87` block runs in the same pass as the one above, right
                // after it. It adds a reference from ShippingDocumentPositions back to the same
                // table.
                if (dbVer < 87) {
                    AddNullableReference(connection, "ShippingDocumentPositions", "OrderPosition", "FKShippingDocumentPositionsOrderPosition",
                        "ShippingDocumentPositions");
                }

                // InOrder must exist before the version-89 step writes to it. For a database below
                // 88, both steps run in this order within one pass.
                if (dbVer < 88 && !ColumnExist(connection, "DeliveryDocuments", "InOrder")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [InOrder] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 89) {
                    // This step is guarded only by the version, so a database below 89 always
                    // sends this UPDATE, even when no row matches and nothing changes.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Moves old data to the new layout. Delivery documents stored with status 10
                    // become status 0 with the InOrder flag set. This needs the InOrder column
                    // added in the version-88 step just above. Rerunning the step changes nothing,
                    // because afterwards no row has status 10.
                    cmd.CommandText = "UPDATE [DeliveryDocuments] SET DocumentStatus = 0, InOrder = 1 WHERE DocumentStatus = 10";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 90 && !ColumnExist(connection, "ShippingDocuments", "Reservation")) {
                    // Reservation must exist before the version-91 UPDATE sets it. For a database
                    // below 90, both steps run in order within one pass.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [Reservation] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 91) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Same move for shipping documents: status 5 becomes status 0 with Reservation
                    // set to 1. It depends on the Reservation column added at version 90 directly
                    // above.
                    cmd.CommandText = "UPDATE [ShippingDocuments] SET DocumentStatus = 0, Reservation = 1 WHERE DocumentStatus = 5";
                    cmd.ExecuteNonQuery();
                }

                // Drops the old singular Reservation table, if it is there, before the version-93
                // step creates Reservations. Whatever it held is not copied.
                if (dbVer < 92 && ColumnExist(connection, "Reservation", "Id")) {
                    // DROP TABLE removes the rows too. The check on Id keeps the command from
                    // running on a database that never had this table or has already lost it.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "DROP TABLE [Reservation]";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 93 && !ColumnExist(connection, "Reservations", "Id")) {
                    // Threshold 93. For a database below 92, the step just above has already
                    // dropped the singular Reservation table by the time this one creates
                    // Reservations.
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // LogisticUnit is nullable but ShippingDocumentPosition is not: every
                    // reservation belongs to a shipping position, and the logistic unit may be
                    // left open.
                    cmd.CommandText = @"CREATE TABLE [Reservations](
	                                            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	                                            [LogisticUnit] [bigint] NULL,
	                                            [ShippingDocumentPosition] [bigint] NOT NULL,
                                                [Quantity] numeric(19,5) NULL);";
                    // Quantity is nullable numeric(19,5), so a reservation row can exist without a
                    // quantity. The two foreign keys below are added by separate commands after
                    // the primary key.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [Reservations] ADD CONSTRAINT [PK_Reservations_Id] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [Reservations] ADD CONSTRAINT [FKReservationLogisticUnit] FOREIGN KEY ([LogisticUnit]) REFERENCES [LogisticUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [Reservations] ADD CONSTRAINT [FKReservationShippingDocumentPosition] FOREIGN KEY ([ShippingDocumentPosition]) REFERENCES [ShippingDocumentPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                }

                // No step is keyed to version 94, so databases at 93 and 94 both start here.
                // RenameTable runs first because AddNullableReference names the table by its new
                // name.
                if (dbVer < 95) {
                    RenameTable(connection, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");
                    AddNullableReference(connection, "ProductionDocumentPositions", "Lot", "FKProductionDocumentPositionsLot", "Lots");
                }

                // VolumeToWeightRatio starts at scale 5, as AreaToWeightRatio did. The version-154
                // step raises it to scale 10, and the version-204 step may rename a
                // VolumeToQuantityRatio column to this name.
                if (dbVer < 96 && !ColumnExist(connection, "Materials", "VolumeToWeightRatio")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Materials] ADD [VolumeToWeightRatio] numeric(19,5) NULL;";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 97. The table links users to machines through two NOT NULL foreign
                // keys. There is no unique constraint on the pair, so nothing stops the same user
                // and machine from being stored twice.
                if (dbVer < 97 && !ColumnExist(connection, "UserVisibleMachines", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"CREATE TABLE [UserVisibleMachines](
	                                            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	                                            [UserItem] [bigint] NOT NULL,
                                                [Machine] [bigint] NOT NULL);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [UserVisibleMachines] ADD CONSTRAINT [PK_UserVisibleMachines_Id] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [UserVisibleMachines] ADD CONSTRAINT [FKserVisibleMachineUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [UserVisibleMachines] ADD CONSTRAINT [FKserVisibleMachineMachine] FOREIGN KEY ([Machine]) REFERENCES [Machines]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 98) {
                    // AllMachinesVisible defaults to 1, so every existing user starts with it set,
                    // while InheritVisibleMachinesFromRole starts at 0. Each column is behind its
                    // own guard.
                    if (!ColumnExist(connection, "Users", "AllMachinesVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Users] ADD [AllMachinesVisible] bit NOT NULL DEFAULT 1;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Users", "InheritVisibleMachinesFromRole")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Users] ADD [InheritVisibleMachinesFromRole] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 99 adds PriorityEnum and Priority, both int NOT NULL with 0 for
                // existing production documents.
                if (dbVer < 99) {
                    if (!ColumnExist(connection, "ProductionDocuments", "PriorityEnum")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [PriorityEnum] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ProductionDocuments", "Priority")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [Priority] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 100. The table gets two GetNtextType columns and a primary key added
                // by a second command. The version-173 step drops EventProcessorLogs again, along
                // with whatever it holds by then.
                if (dbVer < 100 && !ColumnExist(connection, "EventProcessorLogs", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"CREATE TABLE [EventProcessorLogs] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [DateAdded] datetime NOT NULL
                        , [Level] int NOT NULL
                        , [LogType] int NOT NULL
                        , [Message] " + GetNtextType() + @" NULL
                        , [EventData] " + GetNtextType() + @" NULL
                        );";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE [EventProcessorLogs] ADD CONSTRAINT [PK__EventProcessorLogs__0000000000000F96] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                }

                // IsDefault starts at 0 on every existing machine. TaxRates, MeasurementUnits and
                // Countries get a column with the same name and default in later steps.
                if (dbVer < 101 && !ColumnExist(connection, "Machines", "IsDefault")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Machines] ADD [IsDefault] bit NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 102) {
                    if (!ColumnExist(connection, "UserEventOccurrences", "TransactionType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Existing occurrences get TransactionType 13 as their default, not 0 as
                        // most int columns in this method get.
                        cmd.CommandText = @"ALTER TABLE [UserEventOccurrences] ADD [TransactionType] int NOT NULL DEFAULT 13;";
                        cmd.ExecuteNonQuery();
                    }
                    // TransactionDetails is nullable nvarchar(255); existing occurrences hold
                    // NULL.
                    if (!ColumnExist(connection, "UserEventOccurrences", "TransactionDetails")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [UserEventOccurrences] ADD [TransactionDetails] nvarchar(255) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 103) {
                    // Place on Machines is a nullable reference into Places; existing machines
                    // point at no place.
                    AddNullableReference(connection, "Machines", "Place", "FKMachinesPlace", "Places");
                }

                // Threshold 104. RenameTable runs again because the reference below points into
                // ProductionDocumentPositions by that name.
                if (dbVer < 104) {
                    RenameTable(connection, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");
                    AddNullableReference(connection, "MovementDocuments", "ProductionDocumentPosition",
                        "FKMovementDocumentProductionDocumentPosition", "ProductionDocumentPositions");

                    // Priority on MovementDocuments matches the version-99 Priority column on
                    // ProductionDocuments: int NOT NULL, with 0 for existing rows.
                    if (!ColumnExist(connection, "MovementDocuments", "Priority")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MovementDocuments] ADD [Priority] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 105 adds three nullable references to DocumentNumberSettings. Two of
                // them point into Warehouses and still need distinct constraint names, since
                // constraint names must be unique within a schema.
                if (dbVer < 105) {
                    AddNullableReference(connection, "DocumentNumberSettings", "MovementDocumentDefinition",
                        "FKDocumentNumberSettingMovementDocumentDefinition", "DocumentNumbers");
                    AddNullableReference(connection, "DocumentNumberSettings", "SourceWarehouse",
                        "FKDocumentNumberSettingSourceWarehouse", "Warehouses");
                    AddNullableReference(connection, "DocumentNumberSettings", "DestinationWarehouse",
                        "FKDocumentNumberSettingDestinationWarehouse", "Warehouses");
                }

                // No step is keyed to 106, so databases at 105 and 106 start here. The block
                // alternates a reference into DocumentNumbers with a bit flag, four times; each
                // flag has its own guard and starts at 0.
                if (dbVer < 107) {
                    if (!ColumnExist(connection, "DocumentNumberSettings", "CreateMovementOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [CreateMovementOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "DocumentNumberSettings", "OutcomeOrderDocumentDefinition",
                        "FKDocumentNumberSettingOutcomeOrderDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "DocumentNumberSettings", "CreateOutcomeOrderOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [CreateOutcomeOrderOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "DocumentNumberSettings", "OutcomeDocumentDefinition",
                        "FKDocumentNumberSettingOutcomeDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "DocumentNumberSettings", "CreateOutcomeOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [CreateOutcomeOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "DocumentNumberSettings", "IncomeDocumentDefinition",
                        "FKDocumentNumberSettingIncomeDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "DocumentNumberSettings", "CreateIncomeOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [CreateIncomeOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 108 gives ProductionDocuments the same four reference-and-flag pairs
                // that the version-107 step gave DocumentNumberSettings, under constraint names
                // specific to this table.
                if (dbVer < 108) {
                    AddNullableReference(connection, "ProductionDocuments", "OutcomeOrderDocumentDefinition",
                        "FKProductionDocumentOutcomeOrderDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "ProductionDocuments", "CreateOutcomeOrderOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [CreateOutcomeOrderOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "ProductionDocuments", "OutcomeDocumentDefinition",
                        "FKProductionDocumentOutcomeDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "ProductionDocuments", "CreateOutcomeOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [CreateOutcomeOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "ProductionDocuments", "MovementDocumentDefinition",
                        "FKProductionDocumentMovementDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "ProductionDocuments", "CreateMovementOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [CreateMovementOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "ProductionDocuments", "IncomeDocumentDefinition",
                        "FKProductionDocumentIncomeDocumentDefinition", "DocumentNumbers");
                    if (!ColumnExist(connection, "ProductionDocuments", "CreateIncomeOnMobileVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [CreateIncomeOnMobileVisible] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 109) {
                    // ShippingDocument on MovementDocuments is a nullable reference; existing
                    // movement documents point at no shipping document.
                    AddNullableReference(connection, "MovementDocuments", "ShippingDocument",
                        "FKMovementDocumentShippingDocument", "ShippingDocuments");
                }

                // No step is keyed to 110, so databases at 109 and 110 start here. Four tables get
                // a nullable reference into Suppliers, each under its own constraint name, in the
                // order written.
                if (dbVer < 111) {
                    AddNullableReference(connection, "Lots", "Supplier", "FKLotSupplier", "Suppliers");
                    AddNullableReference(connection, "LotHistory", "Supplier", "FKLotHistorySupplier", "Suppliers");
                    AddNullableReference(connection, "ShippingPositionItems", "LotSupplier", "FKShippingPositionItemLotSupplier", "Suppliers");
                    AddNullableReference(connection, "DeliveryPositionItems", "LotSupplier", "FKDeliveryPositionItemLotSupplier", "Suppliers");
                }

                if (dbVer < 112) {
                    // Owner on ShippingPositionItems points into Suppliers, like the Owner
                    // references on stock-taking documents from versions 35 and 36.
                    AddNullableReference(connection, "ShippingPositionItems", "Owner", "FKShippingPositionItemOwner", "Suppliers");
                    if (!ColumnExist(connection, "ShippingPositionItems", "SingleUnitPrice")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD [SingleUnitPrice] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 113 adds three dimension columns to ShippingPositionItems, and Height
                // to DeliveryPositionItems, which received Length and Width in the version-44
                // step.
                if (dbVer < 113) {
                    if (!ColumnExist(connection, "ShippingPositionItems", "Length")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD [Length] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingPositionItems", "Width")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD [Width] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingPositionItems", "Height")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD [Height] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DeliveryPositionItems", "Height")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DeliveryPositionItems] ADD [Height] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Removed starts at 0, so no existing machine reads as removed after this step.
                if (dbVer < 114 && !ColumnExist(connection, "Machines", "Removed")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Machines] ADD [Removed] bit NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 115 creates TestData with an IDENTITY key and one required text
                // column; a second command adds the primary key.
                if (dbVer < 115 && !ColumnExist(connection, "TestData", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"CREATE TABLE [TestData](
	                                            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	                                            [Value] [nvarchar](255) NOT NULL);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        @"ALTER TABLE [TestData] ADD CONSTRAINT [PK_TestData_Id] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                }

                // A nullable nvarchar(255) column; existing event occurrences hold NULL in
                // LogisticUnitReference.
                if (dbVer < 116 && !ColumnExist(connection, "EventOccurrences", "LogisticUnitReference")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [EventOccurrences] ADD [LogisticUnitReference] [nvarchar](255) NULL;";
                    cmd.ExecuteNonQuery();
                }

                // Uses the same guard and ALTER as the version-79 step, so a database that already
                // got the column there skips this one.
                if (dbVer < 117 && !ColumnExist(connection, "EcommerceCouriers", "CustomSettingJson")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [EcommerceCouriers] ADD [CustomSettingJson] " + GetNtextType() + " NULL";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 118 adds two MobileSettings flags, both bit NOT NULL with 0 for
                // existing rows, each behind its own guard.
                if (dbVer < 118) {
                    if (!ColumnExist(connection, "MobileSettings", "ReservationAllowShippingReservedLogisticUnits")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ReservationAllowShippingReservedLogisticUnits] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MobileSettings", "ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 119. ProductionHidePositionWorkingTime is bit NOT NULL with 0, while
                // DimensionsFormat is nullable nvarchar(255) and stays NULL on existing rows.
                if (dbVer < 119) {
                    if (!ColumnExist(connection, "MobileSettings", "ProductionHidePositionWorkingTime")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ProductionHidePositionWorkingTime] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MobileSettings", "DimensionsFormat")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [DimensionsFormat] [nvarchar](255) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // No step is keyed to 120, so databases at 119 and 120 start here. Twelve nullable
                // numeric(19,5) columns are added, six per table, each behind its own guard, so an
                // interrupted run resumes at the first missing one.
                if (dbVer < 121) {
                    if (!ColumnExist(connection, "StockTakingDocumentPositions", "LengthBefore")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] ADD [LengthBefore] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "StockTakingDocumentPositions", "LengthAfter")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] ADD [LengthAfter] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "StockTakingDocumentPositions", "WidthBefore")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] ADD [WidthBefore] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "StockTakingDocumentPositions", "WidthAfter")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] ADD [WidthAfter] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "StockTakingDocumentPositions", "HeightBefore")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] ADD [HeightBefore] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "StockTakingDocumentPositions", "HeightAfter")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] ADD [HeightAfter] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    // The archival table gets the same six before-and-after columns as
                    // StockTakingDocumentPositions above, in the same order.
                    if (!ColumnExist(connection, "ArchivalStockTakingDocumentPositions", "LengthBefore")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [LengthBefore] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ArchivalStockTakingDocumentPositions", "LengthAfter")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [LengthAfter] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ArchivalStockTakingDocumentPositions", "WidthBefore")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [WidthBefore] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ArchivalStockTakingDocumentPositions", "WidthAfter")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [WidthAfter] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ArchivalStockTakingDocumentPositions", "HeightBefore")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [HeightBefore] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ArchivalStockTakingDocumentPositions", "HeightAfter")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [HeightAfter] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 122 adds four nullable nvarchar(20) name columns to MeasurementUnits;
                // existing units hold NULL in each.
                if (dbVer < 122) {
                    if (!ColumnExist(connection, "MeasurementUnits", "NameFr")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MeasurementUnits] ADD [NameFr] [nvarchar](20) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MeasurementUnits", "NameIt")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MeasurementUnits] ADD [NameIt] [nvarchar](20) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MeasurementUnits", "NameCz")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MeasurementUnits] ADD [NameCz] [nvarchar](20) NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "MeasurementUnits", "NameSk")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MeasurementUnits] ADD [NameSk] [nvarchar](20) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 123. Worker is nullable and ProductionPositionMachine is not, so each
                // item belongs to one machine row but need not name a worker. Both foreign keys
                // are added after the primary key, in separate commands.
                if (dbVer < 123 && !ColumnExist(connection, "ProductionPositionMachineItems", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"CREATE TABLE [ProductionPositionMachineItems] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [RealTime] numeric(19,5) NULL
                        , [StartTime] datetime NULL
                        , [EndTime] datetime NULL
                        , [Quantity] numeric(19,5) NULL
                        , [Worker] bigint NULL
                        , [ProductionPositionMachine] bigint NOT NULL
                        );";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE [ProductionPositionMachineItems] ADD CONSTRAINT [PK__ProductionPositionMachineItems__000000000000X70B] PRIMARY KEY ([Id]);";
                    cmd.ExecuteNonQuery();
                    // ProductionPositionMachines must already exist, or this ALTER throws.
                    cmd.CommandText = "ALTER TABLE [ProductionPositionMachineItems] ADD CONSTRAINT [FKProductionPositionMachineItemProductionPositionMachine] FOREIGN KEY ([ProductionPositionMachine]) REFERENCES [ProductionPositionMachines]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "ALTER TABLE [ProductionPositionMachineItems] ADD CONSTRAINT [FKProductionPositionMachineItemWorker] FOREIGN KEY ([Worker]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 124 pairs MaterialRecipes.Version with
                // ProductionDocumentPositions.RecipeVersion, both nullable nvarchar(255) and each
                // behind its own guard.
                if (dbVer < 124) {
                    if (!ColumnExist(connection, "MaterialRecipes", "Version")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MaterialRecipes] ADD [Version] [nvarchar](255) NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ProductionDocumentPositions", "RecipeVersion")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] ADD [RecipeVersion] [nvarchar](255) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // IsCorrected starts at 0 on every existing delivery document; the version-183
                // step adds the same column to Invoices.
                if (dbVer < 125 && !ColumnExist(connection, "DeliveryDocuments", "IsCorrected")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [IsCorrected] bit NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 126 adds the same three bit flags to DocumentNumberSettings and to
                // ShippingDocuments, six guards in all, with each column defaulting to 0.
                if (dbVer < 126) {
                    if (!ColumnExist(connection, "DocumentNumberSettings", "AllowEditingIfFromExternalSystem")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [AllowEditingIfFromExternalSystem] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DocumentNumberSettings", "CloseParentDocumentAfterClosing")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [CloseParentDocumentAfterClosing] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DocumentNumberSettings", "SetParentInProgressAfterCreating")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [SetParentInProgressAfterCreating] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocuments", "AllowEditingIfFromExternalSystem")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [AllowEditingIfFromExternalSystem] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocuments", "CloseParentDocumentAfterClosing")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [CloseParentDocumentAfterClosing] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocuments", "SetParentInProgressAfterCreating")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [SetParentInProgressAfterCreating] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 127 repeats the SplitPayment additions of the version-87 step with the
                // same guards. A database that went through that step finds both columns here and
                // sends nothing.
                if (dbVer < 127) {
                    if (!ColumnExist(connection, "Materials", "SplitPayment")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [SplitPayment] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Invoices", "SplitPayment")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [SplitPayment] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // No step is keyed to 128, so databases at 127 and 128 start here.
                // ListLayoutShippingDocument takes its type from GetNtextType and stays NULL on
                // existing settings rows.
                if (dbVer < 129) {
                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutUseShippingDocument")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ListLayoutUseShippingDocument] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutShippingDocument")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ListLayoutShippingDocument] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // ParentNumber is nullable nvarchar(255); existing shipping documents hold NULL.
                if (dbVer < 130 && !ColumnExist(connection, "ShippingDocuments", "ParentNumber")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [ParentNumber] [nvarchar](255) NULL";
                    cmd.ExecuteNonQuery();
                }

                // PackageType on PlacesProperties is int NOT NULL with 0 for existing rows,
                // matching the PackageType column added to CourierPackages at version 69.
                if (dbVer < 131 && !ColumnExist(connection, "PlacesProperties", "PackageType")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [PlacesProperties] ADD [PackageType] int NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 132) {
                    // Owner on Materials points into Suppliers, like the other Owner references in
                    // this method.
                    AddNullableReference(connection, "Materials", "Owner", "FKMaterialOwner", "Suppliers");
                }

                // A nullable datetime; existing shipping documents hold NULL in
                // DateWarehouseLeave.
                if (dbVer < 133 && !ColumnExist(connection, "ShippingDocuments", "DateWarehouseLeave")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [DateWarehouseLeave] datetime NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 134) {
                    // ColumnLength compares against 10. If ColumnLength reports nvarchar length in
                    // bytes instead of characters, the current nvarchar(10) reports 20 and the
                    // step is skipped anyway. Either unit gives the same result here.
                    if (ColumnLength(connection, "UserEventParameters", "Shortcut") < 10) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Widening an nvarchar keeps every stored value. The column stays NOT
                        // NULL, which is why this ALTER restates it.
                        cmd.CommandText = @"ALTER TABLE [UserEventParameters] ALTER COLUMN [Shortcut] nvarchar(10) NOT NULL";
                        cmd.ExecuteNonQuery();
                    }

                    // Applies the same widening to UserEvents.Shortcut, behind a separate guard,
                    // so each table is widened at most once.
                    if (ColumnLength(connection, "UserEvents", "Shortcut") < 10) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [UserEvents] ALTER COLUMN [Shortcut] nvarchar(10) NOT NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 135 adds Remarks to shipping and delivery positions; the column type
                // comes from GetNtextType and is NULL on existing rows.
                if (dbVer < 135) {
                    if (!ColumnExist(connection, "ShippingDocumentPositions", "Remarks")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingDocumentPositions] ADD [Remarks] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocumentPositions", "Remarks")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] ADD [Remarks] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // No step is keyed to 136, so databases at 135 and 136 start here. The flag is 0
                // on every existing MobileSettings row.
                if (dbVer < 137 && !ColumnExist(connection, "MobileSettings", "ShippingPositionShowExternalReference")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [ShippingPositionShowExternalReference] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Nullable nvarchar(255); existing shipping documents hold NULL in
                // ExternalTransactionId.
                if (dbVer < 138 && !ColumnExist(connection, "ShippingDocuments", "ExternalTransactionId")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [ExternalTransactionId] [nvarchar](255) NULL";
                    cmd.ExecuteNonQuery();
                }

                // IsDefault on TaxRates starts at 0, matching the IsDefault columns on Machines,
                // MeasurementUnits and Countries.
                if (dbVer < 139 && !ColumnExist(connection, "TaxRates", "IsDefault")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [TaxRates] ADD [IsDefault] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 140 && !ColumnExist(connection, "MeasurementUnits", "IsDefault")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [MeasurementUnits] ADD [IsDefault] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                // Threshold 141 adds PlannedWeight and Weight to production positions; the
                // version-142 step adds the same pair to delivery positions.
                if (dbVer < 141) {
                    if (!ColumnExist(connection, "ProductionDocumentPositions", "PlannedWeight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocumentPositions] ADD [PlannedWeight] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ProductionDocumentPositions", "Weight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocumentPositions] ADD [Weight] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 142) {
                    if (!ColumnExist(connection, "DeliveryDocumentPositions", "PlannedWeight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [PlannedWeight] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DeliveryDocumentPositions", "Weight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [Weight] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                // Threshold 143 adds two MobileSettings flags, both bit NOT NULL with 0 on
                // existing rows.
                if (dbVer < 143) {
                    if (!ColumnExist(connection, "MobileSettings", "DeliveryShowWeight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DeliveryShowWeight] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MobileSettings", "DeliveryFillWeight")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DeliveryFillWeight] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                // numeric(19,10) keeps 9 digits before the point and 10 after, so the largest
                // value is 999999999.9999999999. Existing measurement units hold NULL in
                // WeightMultiplier.
                if (dbVer < 144 && !ColumnExist(connection, "MeasurementUnits", "WeightMultiplier")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [MeasurementUnits] ADD [WeightMultiplier] numeric(19, 10) NULL";
                    cmd.ExecuteNonQuery();
                }

                // No step is keyed to 145, so databases at 144 and 145 start here. The column is
                // NOT NULL with DEFAULT 1, so existing settings read 1.00000 rather than 0.
                if (dbVer < 146 &&
                    !ColumnExist(connection, "MobileSettings", "ProductionDeliveryShippingWeightPercentDifference")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText =
                        "ALTER TABLE [MobileSettings] ADD [ProductionDeliveryShippingWeightPercentDifference] numeric(19, 5) NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                // ReservationQuantity is NOT NULL with 0 on every existing logistic unit, unlike
                // the nullable Quantity on Reservations from the version-93 step.
                if (dbVer < 147 && !ColumnExist(connection, "LogisticUnits", "ReservationQuantity")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [LogisticUnits] ADD [ReservationQuantity] numeric(19, 5) NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 148) {
                    // DefaultTaxRate on PriceGroups is a nullable reference into TaxRates;
                    // existing price groups have none.
                    AddNullableReference(connection, "PriceGroups", "DefaultTaxRate", "FKPriceGroupTaxRate", "TaxRates");
                }

                if (dbVer < 149) {
                    // Links each material, optionally, to a DocumentNumbers row; existing
                    // materials have no link.
                    AddNullableReference(connection, "Materials", "DocumentNumber", "FKMaterialDocumentNumber", "DocumentNumbers");
                }

                // Removed on Regions starts at 0; later steps add Removed columns the same way to
                // several other tables.
                if (dbVer < 150 && !ColumnExist(connection, "Regions", "Removed")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Regions] ADD [Removed] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 151 && !ColumnExist(connection, "DocumentNumberSettings", "CopyDocumentRemarksToDerivedDocumentPositionRemarks")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [CopyDocumentRemarksToDerivedDocumentPositionRemarks] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 152) {
                    if (!ColumnExist(connection, "ShippingDocumentExports", "DoCreateRecipient")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocumentExports] ADD [DoCreateRecipient] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "ShippingDocumentExports", "DoCreateContractor")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocumentExports] ADD [DoCreateContractor] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ShippingDocumentExports", "SalesChannel")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocumentExports] ADD [SalesChannel] nvarchar(100) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 153) {
                    AddNullableReference(connection, "DeliveryPositionItems", "Creator", "FKDeliveryPositionItemCreator", "Users");
                }

                // Same scale increase as the version-42 step, this time for VolumeToWeightRatio.
                // The 9-digit limit before the decimal point applies here too.
                if (dbVer < 154 && ColumnScale(connection, "Materials", "VolumeToWeightRatio") <= 6) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ALTER COLUMN [VolumeToWeightRatio] numeric(19,10) NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 155) {
                    if (!ColumnExist(connection, "DocumentNumberSettings", "RequireRecipe")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [RequireRecipe] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "RequireProductionTimes")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [RequireProductionTimes] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "RequireByproduct")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [RequireByproduct] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 156 && !ColumnExist(connection, "AnalysisDocuments", "FriendlyName")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [AnalysisDocuments] ADD [FriendlyName] nvarchar(255) NULL;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 157 && !ColumnExist(connection, "Sites", "Logo")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Sites] ADD [Logo] varbinary(max) NULL;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 158) {
                    if (!ColumnExist(connection, "DeliveryDocuments", "SumNettoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [SumNettoInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocuments", "SumBruttoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [SumBruttoInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocuments", "PlannedSumNettoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [PlannedSumNettoInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocuments", "PlannedSumBruttoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [PlannedSumBruttoInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "DeliveryDocuments", "Currency", "FKDeliveryDocumentCurrency", "Currencies");

                    if (!ColumnExist(connection, "DeliveryDocuments", "CurrencyExchangeRate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [CurrencyExchangeRate] numeric(19,5) NOT NULL DEFAULT 1";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocuments", "CurrencyExchangeRateDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [CurrencyExchangeRateDate] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DeliveryDocumentPositions", "SingleUnitPriceInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [SingleUnitPriceInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 159 && !ColumnExist(connection, "Sites", "Licence")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Sites] ADD [Licence] varbinary(max) NULL;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 160 && !ColumnExist(connection, "MobileSettings", "ShippingSuggestionUnitSearchScope")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingSuggestionUnitSearchScope] int NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 161) {
                    if (!ColumnExist(connection, "UserEvents", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [UserEvents] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "UserEventParameters", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [UserEventParameters] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "SiteBankAccounts",
                        "Currency", "FKSiteBankAccountCurrency", "Currencies");
                }

                if (dbVer < 162) {
                    if (!ColumnExist(connection, "InvoiceTaxRates", "NetValueInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [InvoiceTaxRates] ADD [NetValueInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "InvoiceTaxRates", "TaxValueInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [InvoiceTaxRates] ADD [TaxValueInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "InvoiceTaxRates", "GrosValueInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [InvoiceTaxRates] ADD [GrosValueInCurrency] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 164 && !ColumnExist(connection, "Countries", "IsDefault")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Countries] ADD [IsDefault] bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 166 && !ColumnExist(connection, "LogisticUnitFeatures", "Removed")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [LogisticUnitFeatures] ADD [Removed] bit NOT NULL DEFAULT 0;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 167) {
                    AddNullableReference(connection, "ShippingDocuments", "AdvisedUser",
                        "FKShippingDocumentAdvisedUser", "Users");
                }

                if (dbVer < 168) {
                    if (!ColumnExist(connection, "Materials", "RequireLotNumber")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Materials] ADD [RequireLotNumber] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Materials", "RequireLotExpiration")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Materials] ADD [RequireLotExpiration] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 169 && !ColumnExist(connection, "SectorCoordinates", "PlaceFormat")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [SectorCoordinates] ADD [PlaceFormat] nvarchar(255) NULL;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 170 && !ColumnExist(connection, "Addresses", "Commune")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [Addresses] ADD [Commune] nvarchar(1000) NULL;";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 171) {
                    if (!ColumnExist(connection, "PriceGroups", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [PriceGroups] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MaterialFeatures", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MaterialFeatures] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Projects", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Projects] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 172 && !ColumnExist(connection, "ProductionDocumentPositions", "ShippedUnitsValue")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] ADD [ShippedUnitsValue] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 173 && ColumnExist(connection, "EventProcessorLogs", "Id")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"DROP TABLE [EventProcessorLogs]";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 174) {
                    AddNullableReference(connection, "DocumentNumberSettings", "ProductionPriceGroup", "FKDocumentNumberSettingProductionPriceGroup", "PriceGroups");
                }

                if (dbVer < 175 && !ColumnExist(connection, "ProductionDocuments", "ShippedUnitsValue")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ShippedUnitsValue] numeric(19,5) NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 176) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Turns every position with Status 2 into Status 1. It cannot be undone:
                    // afterwards the two groups of rows can no longer be told apart.
                    cmd.CommandText = @"UPDATE [ProductionDocumentPositions] SET Status=1 WHERE Status=2";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 177) {
                    if (!ColumnExist(connection, "ShippingDocuments", "UpdatePricesWithShippedUnitsValue")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [UpdatePricesWithShippedUnitsValue] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DocumentNumberSettings", "UpdatePricesWithShippedUnitsValue")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [UpdatePricesWithShippedUnitsValue] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 178 && !ColumnExist(connection, "Countries", "PhonePrefix")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE [Countries] ADD [PhonePrefix] [nvarchar](255) NULL";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 179) {
                    AddNullableReference(connection, "ProductionDocuments", "ShippingDocument",
                        "FKProductionDocumentShippingDocument", "ShippingDocuments");
                }

                if (dbVer < 180) {
                    if (!ColumnExist(connection, "LogisticUnitHistory", "Length")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD [Length] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "LogisticUnitHistory", "Width")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD [Width] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "LogisticUnitHistory", "Height")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD [Height] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "LogisticUnitHistory", "UserComment")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD [UserComment] [nvarchar](1000) NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "LogisticUnitHistory", "WeightTara")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD [WeightTara] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 181 &&
                    !ColumnExist(connection, "MobileSettings", "ProductionPositionMachineQuantityPercentDifference")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText =
                        "ALTER TABLE [MobileSettings] ADD [ProductionPositionMachineQuantityPercentDifference] numeric(19, 5) NOT NULL DEFAULT 1";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 182) {
                    AddNullableReference(connection, "LogisticUnitHistory", "UserItem",
                        "FKLogisticUnitUserItem", "Users");
                }

                if (dbVer < 183) {
                    AddNullableReference(connection, "CorrectionDocuments", "Invoice", "FKCorrectionDocumentInvoice", "Invoices");
                    AddNullableReference(connection, "InvoiceTaxRates", "CorrectionDocument", "FKCorrectionDocument", "CorrectionDocuments");
                    AddNullableReference(connection, "CorrectionDocumentPositions", "TaxRateBefore", "FKCorrectionDocumentTaxRateBefore", "TaxRates");
                    AddNullableReference(connection, "CorrectionDocuments", "Receiver", "FKCorrectionDocumentReceiver", "Recipients");

                    if (!ColumnExist(connection, "CorrectionDocuments", "PaymentWay")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [PaymentWay] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocuments", "ServiceTime")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [ServiceTime] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocuments", "PaymentTime")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [PaymentTime] datetime NULL";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "CorrectionDocumentPositions", "ServiceItem", "FKCorrectionDocumentPositionServiceItem", "ServiceItems");

                    if (!ColumnExist(connection, "CorrectionDocuments", "Material")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] 
                                        ALTER COLUMN [Material] bigint NULL";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Addresses", "County")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Addresses] ADD [County] nvarchar(30) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Addresses", "ApartamentNumber")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Addresses] ADD [ApartamentNumber] nvarchar(10) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CompanyDetails", "UeVatPayer")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CompanyDetails] ADD [UeVatPayer] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Sites", "UeVatPayer")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Sites] ADD [UeVatPayer] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Sites", "NipPrefix")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Sites] ADD [NipPrefix] nvarchar(10) NULL;;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Sites", "NipCleaned")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Sites] ADD [NipCleaned] nvarchar(30) NULL;;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Invoices", "IsCorrected")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [IsCorrected] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    // Makes InvoiceTaxRates.Invoice nullable, so a tax-rate row can belong to a
                    // correction document instead of an invoice. The CorrectionDocument reference
                    // added a few lines above is the other owner. The ALTER runs whenever the
                    // column exists, not only while it is still NOT NULL; repeating it changes
                    // nothing.
                    if (ColumnExist(connection, "InvoiceTaxRates", "Invoice")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoiceTaxRates] 
                                        ALTER COLUMN [Invoice] bigint NULL";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "CorrectionDocuments", "CorrectionInvoice", "FKCorrectionDocumentCorrectionDocumentInvoice", "CorrectionDocuments");

                    if (!ColumnExist(connection, "CorrectionDocuments", "SplitPayment")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [SplitPayment] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocuments", "AmountPaid")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [AmountPaid] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "TaxRates", "TaxRateLegalType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [TaxRates] ADD [TaxRateLegalType] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "TaxRates", "LegalDescription")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [TaxRates] ADD [LegalDescription] nvarchar(30) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 184) {
                    // Drops the old group tables, linking tables first, because UsersGroups is
                    // expected to be referenced by both of them; dropping it first would fail.
                    if (ColumnExist(connection, "UsersGroupRights", "UserId")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE [UsersGroupRights]";
                        cmd.ExecuteNonQuery();
                    }
                    if (ColumnExist(connection, "UserUsersGroup", "UserId")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE [UserUsersGroup]";
                        cmd.ExecuteNonQuery();
                    }
                    if (ColumnExist(connection, "UsersGroups", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE [UsersGroups]";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "UserRights", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Adding an IDENTITY column to a table that already has rows numbers those
                        // rows at once, starting from 1 and counting up by 1. The order in which
                        // the existing rows receive their numbers is not something this code
                        // controls.
                        cmd.CommandText = "ALTER TABLE [UserRights] ADD [Id] bigint Identity(1,1);";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 185 && ColumnExist(connection, "Rights", "Name")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // Every unique constraint on Rights.Name has to be dropped before the column.
                    // SQL Server refuses to drop a column that a constraint still depends on. The
                    // constraints are found by looking them up at run time, because their names
                    // can differ from one database to the next.
                    IEnumerable<string> constrainsToDrop = GetUniqueConstrainsOnColumn(connection, "Rights", "Name");
                    foreach (string constrainsToDrop1 in constrainsToDrop) {
                        cmd.CommandText = $"ALTER TABLE [Rights] DROP CONSTRAINT [{constrainsToDrop1}]";
                        cmd.ExecuteNonQuery();
                    }
                    
                    // This drop runs even when the lookup above finds no constraints. In that case
                    // nothing blocks it.
                    cmd.CommandText = "ALTER TABLE [Rights] DROP COLUMN [Name]";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 187) {
                    // Nowe HiLo
                    HiLoMigrator.Migrate(connection, "TaxRates", 010L);
                }

                if (dbVer < 188) {
                    if (!ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBeforeDiscountInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SingleUnitPriceBeforeDiscountInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SumNetto")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SumNetto] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SumNettoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SumNettoInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SumBrutto")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SumBrutto] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SumBruttoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SumBruttoInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBrutto")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SingleUnitPriceBrutto] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBruttoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SingleUnitPriceBruttoInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DocumentNumberSettings", "PositionAmountCalculationType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [PositionAmountCalculationType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "DocumentNumberSettings", "DocumentSumCalculationType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [DocumentSumCalculationType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Invoices", "DocumentSumCalculationType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [DocumentSumCalculationType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Invoices", "PositionAmountCalculationType")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [PositionAmountCalculationType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "InvoicePositions", "TaxValue")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [TaxValue] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "TaxValueInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [TaxValueInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Invoices", "SumTaxValueInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Invoices] ADD [SumTaxValueInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Invoices", "SumTaxValue")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Invoices] ADD [SumTaxValue] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBruttoBeforeDiscount")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SingleUnitPriceBruttoBeforeDiscount] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBruttoBeforeDiscountInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SingleUnitPriceBruttoBeforeDiscountInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 189) {
                    if (ColumnExist(connection, "MobileSettingVisibleProjects", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "DROP TABLE [MobileSettingVisibleProjects]";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Users", "AllProjectsVisible")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Users] ADD [AllProjectsVisible] bit NOT NULL DEFAULT 1;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Users", "InheritVisibleProjectsFromRole")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Users] ADD [InheritVisibleProjectsFromRole] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "UserVisibleProjects", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [UserVisibleProjects](
	                                            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	                                            [UserItem] [bigint] NOT NULL,
                                                [Project] [bigint] NOT NULL);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            @"ALTER TABLE [UserVisibleProjects] ADD CONSTRAINT [PK_UserVisibleProjects_Id] PRIMARY KEY ([Id]);";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            @"ALTER TABLE [UserVisibleProjects] ADD CONSTRAINT [FKserVisibleProjectUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText =
                            @"ALTER TABLE [UserVisibleProjects] ADD CONSTRAINT [FKserVisibleProjectProject] FOREIGN KEY ([Project]) REFERENCES [Projects]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 190 && !ColumnExist(connection, "Users", "Remarks")) {
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = "ALTER TABLE [Users] ADD [Remarks] nvarchar(1000);";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 191) {
                    // Nowe HiLo
                    HiLoMigrator.Migrate(connection, "Invoices", 100L);
                    HiLoMigrator.Migrate(connection, "InvoicePositions", 100L);
                    HiLoMigrator.Migrate(connection, "InvoiceTaxRates", 100L);
                }

                if (dbVer < 193) {
                    if (!ColumnExist(connection, "Sectors", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Sectors] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Warehouses", "Removed")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [Warehouses] ADD [Removed] bit NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 194) {
                    if (ColumnExist(connection, "InvoicePositions", "SumNetto")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Two statements in one command: NULLs are first filled with 0, and only
                        // then is the column made NOT NULL. Running the ALTER alone fails as soon
                        // as a single row holds NULL. Rows that were NULL end up as 0 and can no
                        // longer be told apart from real zero amounts.
                        cmd.CommandText =
                            @"UPDATE [InvoicePositions] SET [SumNetto]=0 WHERE [SumNetto] IS NULL
                            ALTER TABLE [InvoicePositions] ALTER COLUMN [SumNetto] numeric(19,5) NOT NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "InvoicePositions", "SumNettoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"UPDATE [InvoicePositions] SET [SumNettoInCurrency]=0 WHERE [SumNettoInCurrency] IS NULL
                            ALTER TABLE [InvoicePositions] ALTER COLUMN [SumNettoInCurrency] numeric(19,5) NOT NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "InvoicePositions", "SumBrutto")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"UPDATE [InvoicePositions] SET [SumBrutto]=0 WHERE [SumBrutto] IS NULL
                            ALTER TABLE [InvoicePositions] ALTER COLUMN [SumBrutto] numeric(19,5) NOT NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "InvoicePositions", "SumBruttoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"UPDATE [InvoicePositions] SET [SumBruttoInCurrency]=0 WHERE [SumBruttoInCurrency] IS NULL
                            ALTER TABLE [InvoicePositions] ALTER COLUMN [SumBruttoInCurrency] numeric(19,5) NOT NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBrutto")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"UPDATE [InvoicePositions] SET [SingleUnitPriceBrutto]=0 WHERE [SingleUnitPriceBrutto] IS NULL
                            ALTER TABLE [InvoicePositions] ALTER COLUMN [SingleUnitPriceBrutto] numeric(19,5) NOT NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "InvoicePositions", "SingleUnitPriceBruttoInCurrency")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"UPDATE [InvoicePositions] SET [SingleUnitPriceBruttoInCurrency]=0 WHERE [SingleUnitPriceBruttoInCurrency] IS NULL
                            ALTER TABLE [InvoicePositions] ALTER COLUMN [SingleUnitPriceBruttoInCurrency] numeric(19,5) NOT NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 195 && ColumnExist(connection, "Places", "SectorNumber")) {
                    Log.Logger.Information("Database: Updating schema {0}", 195);
                    
                    // Default constraints have to be dropped before the column, for the same
                    // reason as in the version-185 step. Their names are looked up at run time
                    // because SQL Server generates them.
                    IEnumerable<string> constrainsToDrop = GetDefalutConstrainsOnColumn(connection, "Places", "SectorNumber");
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    foreach (string constrainsToDrop1 in constrainsToDrop) {
                        cmd.CommandText = $"ALTER TABLE [Places] DROP CONSTRAINT [{constrainsToDrop1}]";
                        cmd.ExecuteNonQuery();
                    }
                    
                    cmd.CommandText = "ALTER TABLE [Places] DROP COLUMN [SectorNumber]";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 197) {
                    Log.Logger.Information("Database: Updating schema {0}", 197);

                    // Nowe HiLo
                    HiLoMigrator.Migrate(connection, "EventOccurrences", 100L);
                    HiLoMigrator.Migrate(connection, "LogisticUnitHistory", 100L);
                    HiLoMigrator.Migrate(connection, "LogisticUnits", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingDocuments", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingDocumentPositions", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingPositionItems", 100L);
                    HiLoMigrator.Migrate(connection, "DeliveryDocuments", 100L);
                    HiLoMigrator.Migrate(connection, "DeliveryDocumentPositions", 100L);
                    HiLoMigrator.Migrate(connection, "DeliveryPositionItems", 100L);
                }

                if (dbVer < 198 && !ColumnExist(connection, "MeasurementUnits", "Removed")) {
                    Log.Logger.Information("Database: Updating schema {0}", 198);
                    
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    cmd.CommandText = @"ALTER TABLE dbo.MeasurementUnits ADD Removed bit NOT NULL DEFAULT 0";
                    cmd.ExecuteNonQuery();
                }

                if (dbVer < 199) {
                    Log.Logger.Information("Database: Updating schema {0}", 199);
                    
                    AddNullableReference(connection, "Invoices", "ToFiscalReceipt",
                        "FKInvoiceToFiscalReceipt", "Invoices");
                }

                if (dbVer < 200) {
                    Log.Logger.Information("Database: Updating schema {0}", 200);

                    if (!ColumnExist(connection, "Materials", "Gtu")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [Gtu] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ServiceItems", "Gtu")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ServiceItems] ADD [Gtu] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Invoices", "TaxProcedures")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [TaxProcedures] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CorrectionDocuments", "TaxProcedures")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [TaxProcedures] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Recipients", "TaxProcedures")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Recipients] ADD [TaxProcedures] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Suppliers", "PurchaseTaxProcedures")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Suppliers] ADD [PurchaseTaxProcedures] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 201) {
                    Log.Logger.Information("Database: Updating schema {0}", 201);

                    if (!ColumnExist(connection, "CrmEntries", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // PRIMARY KEY and the foreign keys are declared inside CREATE TABLE, so
                        // the table and its constraints are made in one statement. The
                        // separate-ALTER pattern used by earlier steps does not apply here, and
                        // SQL Server picks the primary key name.
                        cmd.CommandText = @"CREATE TABLE [dbo].[CrmEntries](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [Value] [nvarchar](max) NOT NULL,
	                                            [CreationDate] [datetimeoffset](7) NOT NULL,
	                                            [Creator] [bigint] NOT NULL,
	                                            [Recipient] [bigint] NULL,
                                                CONSTRAINT [FKCrmEntryRecipient] FOREIGN KEY([Recipient]) REFERENCES [dbo].[Recipients] ([Id]),
                                                CONSTRAINT [FKCrmEntryCreator] FOREIGN KEY([Creator]) REFERENCES [dbo].[Users] ([Id])
                                                )";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "RecipientTypes", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // UNIQUE on Name is declared inline, so SQL Server makes up the constraint
                        // name. Any code that later needs to drop this constraint has to look it
                        // up, the way the version-185 step does.
                        cmd.CommandText = @"CREATE TABLE [dbo].[RecipientTypes](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [Name] [nvarchar](255) NOT NULL UNIQUE,
	                                            [Removed] [bit] NOT NULL)";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "RecipientStatuses", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [dbo].[RecipientStatuses](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [Name] [nvarchar](255) NOT NULL UNIQUE,
	                                            [Removed] [bit] NOT NULL)";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "Recipients", "Type", "FKRecipientRecipientType", "RecipientTypes");
                    AddNullableReference(connection, "Recipients", "Status", "FKRecipientRecipientStatus", "RecipientStatuses");
                    AddNullableReference(connection, "Recipients", "LastCrmEntry", "FKRecipientLastCrmEntry", "CrmEntries");
                    if (!ColumnExist(connection, "Recipients", "AllowMailing")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [dbo].[Recipients]
	                                            ADD [AllowMailing] [bit] NULL;	                                            ";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 202) {
                    Log.Logger.Information("Database: Updating schema {0}. HiLo.", 202);
                    // Nowe HiLo
                    HiLoMigrator.Migrate(connection, "Addresses", 100L);
                    HiLoMigrator.Migrate(connection, "WorkerLogs", 100L);
                    HiLoMigrator.Migrate(connection, "UserEffectiveVisibleMaterials", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingDocumentConnectedServices", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingPackages", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingDocumentUserFinish", 100L);
                    HiLoMigrator.Migrate(connection, "ShippingDocumentExports", 100L);
                    HiLoMigrator.Migrate(connection, "Reservations", 100L);
                    HiLoMigrator.Migrate(connection, "ProductionPositionMachines", 100L);
                    HiLoMigrator.Migrate(connection, "ProductionPositionMachineItems", 100L);
                    HiLoMigrator.Migrate(connection, "ProductionDocumentPositions", 100L);
                    HiLoMigrator.Migrate(connection, "ProductionDocuments", 100L);
                    HiLoMigrator.Migrate(connection, "MovementDocumentPositions", 100L);
                    HiLoMigrator.Migrate(connection, "MovementDocuments", 100L);
                    HiLoMigrator.Migrate(connection, "Materials", 100L);
                    HiLoMigrator.Migrate(connection, "MailHistorys", 100L);
                    HiLoMigrator.Migrate(connection, "LotHistory", 100L);
                    HiLoMigrator.Migrate(connection, "Lots", 100L);
                    HiLoMigrator.Migrate(connection, "InOrder", 100L);
                    HiLoMigrator.Migrate(connection, "CourierPackages", 100L);
                    HiLoMigrator.Migrate(connection, "CourierDocuments", 100L);
                }

                if (dbVer < 203) {
                    Log.Logger.Information("Database: Updating schema {0}.", 203);
                    
                    AddNullableReference(connection, "ShippingDocuments", "LastDeliveryOrder", "FKShippingDocumentLastDeliveryOrder", "DeliveryDocuments");
                }

                if (dbVer < 204) {
                    Log.Logger.Information("Database: Updating schema {0}.", 204);
                    
                    // Renames the ratio columns back to AreaToWeightRatio and VolumeToWeightRatio.
                    // Both names were added earlier in this method, so this covers databases where
                    // the columns are named AreaToQuantityRatio and VolumeToQuantityRatio. The
                    // type arguments give the same numeric(19,10) as the columns' current scale.
                    RenameColumn(connection, "Materials", "AreaToQuantityRatio", "AreaToWeightRatio", "numeric(19,10) NULL", "numeric(19,10) NULL");
                    RenameColumn(connection, "Materials", "VolumeToQuantityRatio", "VolumeToWeightRatio", "numeric(19,10) NULL", "numeric(19,10) NULL");
                }
                
                if (dbVer < 205) {
                    Log.Logger.Information("Database: Updating schema {0}.", 205);
                    
                    if (!ColumnExist(connection, "MobileSettings", "DeliveryChoosePackage")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [DeliveryChoosePackage] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 206) {
                    Log.Logger.Information("Database: Updating schema {0}.", 206);
                    
                    if (!ColumnExist(connection, "DocumentNumberSettings", "OverrideIssueDateWithClosingDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [OverrideIssueDateWithClosingDate] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                // Purchase Documents
                if (dbVer < 207) {
                    Log.Logger.Information("Database: Updating schema {0}", 207);

                    if (!ColumnExist(connection, "ExpenseTypes", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // The foreign key points back at ExpenseTypes itself, so a type can have a
                        // parent type. A parent cannot be deleted while a child still refers to
                        // it.
                        cmd.CommandText = @"CREATE TABLE dbo.ExpenseTypes (
	                                        Id bigint IDENTITY NOT NULL PRIMARY KEY,
	                                        Name nvarchar(255) NOT NULL,
	                                        Parent bigint NULL,
	                                        Removed bit NOT NULL DEFAULT 0,
                                            CONSTRAINT FKExpenseTypesExpenseTypes FOREIGN KEY (Parent) REFERENCES dbo.ExpenseTypes (Id) ); ";
                        cmd.ExecuteNonQuery();   
                    }

                    // PurchaseDocuments must be created before PurchaseDocumentPositions and
                    // PurchaseDocumentTaxRates, because both of those refer to it. It also refers
                    // to ExpenseTypes, created just above. Keep this order.
                    if (!ColumnExist(connection, "PurchaseDocuments", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [dbo].[PurchaseDocuments](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [Number] [nvarchar](255) NOT NULL,
	                                            [IssueTime] [datetime2](7) NOT NULL,
	                                            [ServiceTime] [datetime2](7) NOT NULL,
	                                            [PaymentTime] [datetime2](7) NOT NULL,
	                                            [PaymentWay] [int] NOT NULL,
                                                [PaymentWayDetails] [nvarchar](255) NULL,
	                                            [UserComment] [nvarchar](1000) NULL,
                                                [DeliveryOrderNumber] [nvarchar](255) NULL,
	                                            [SumNet] [decimal](19, 5) NULL,
	                                            [SumGross] [decimal](19, 5) NULL,
	                                            [SumNetInCurrency] [decimal](19, 5) NULL,
	                                            [SumGrossInCurrency] [decimal](19, 5) NULL,
	                                            [AmountPaid] [decimal](19, 5) NULL,
	                                            [ExchangeRate] [decimal](19, 5) NULL,
	                                            [ExchangeDetails] [nvarchar](255) NULL,
	                                            [ExchangeRateDate] [datetime2](7) NULL,
	                                            [DocumentSumCalculationType] [int] NOT NULL DEFAULT 0,
	                                            [PositionAmountCalculationType] [int] NOT NULL DEFAULT 0,
	                                            [SumTaxValueInCurrency] [decimal](19, 5) NULL,
	                                            [SumTaxValue] [decimal](19, 5) NULL,
	                                            [Supplier] [bigint] NOT NULL,
	                                            [CorrectionTo] [bigint] NULL,
                                                [IsCorrected] [bit] DEFAULT 0,
                                                [SplitPayment] [bit] DEFAULT 0,
                                                [ImportGoodsUnderSimplifiedProcedure] [bit] DEFAULT 0,
	                                            [DeliveryDocument] [bigint] NULL,
	                                            [Currency] [bigint] NULL,
	                                            [DocumentNumber] [bigint] NULL,
	                                            [Creator] [bigint] NULL,
	                                            [ExpenseType] [bigint] NULL,
                                                CONSTRAINT [FKPurchaseDocumentCorrectionTo] FOREIGN KEY([CorrectionTo]) REFERENCES [dbo].[PurchaseDocuments] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentCreator] FOREIGN KEY([Creator]) REFERENCES [dbo].[Users] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentCurrency] FOREIGN KEY([Currency]) REFERENCES [dbo].[Currencies] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentDocumentNumber] FOREIGN KEY([DocumentNumber]) REFERENCES [dbo].[DocumentNumbers] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentExpenseType] FOREIGN KEY([ExpenseType]) REFERENCES [dbo].[ExpenseTypes] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentRecipient] FOREIGN KEY([Supplier]) REFERENCES [dbo].[Suppliers] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentDeliveryDocument] FOREIGN KEY([DeliveryDocument]) REFERENCES [dbo].[DeliveryDocuments] ([Id])
                                                )";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "PurchaseDocumentPositions", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [dbo].[PurchaseDocumentPositions](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [PositionOrder] [int] NOT NULL DEFAULT 0,
	                                            [Quantity] [decimal](19, 5) NOT NULL,
	                                            [Name] [nvarchar](1000) NOT NULL,
	                                            [SingleUnitPrice] [decimal](19, 5) NOT NULL,
	                                            [SingleUnitPriceInCurrency] [decimal](19, 5) NOT NULL,
	                                            [UserComment] [nvarchar](1000) NULL,
	                                            [SumNet] [decimal](19, 5) NOT NULL,
	                                            [SumNetInCurrency] [decimal](19, 5) NOT NULL,
	                                            [SumGross] [decimal](19, 5) NOT NULL,
	                                            [SumGrossInCurrency] [decimal](19, 5) NOT NULL,
	                                            [SingleUnitPriceGross] [decimal](19, 5) NOT NULL,
	                                            [SingleUnitPriceGrossInCurrency] [decimal](19, 5) NOT NULL DEFAULT 0,
	                                            [TaxValueInCurrency] [decimal](19, 5) NOT NULL,
	                                            [TaxValue] [decimal](19, 5) NOT NULL,
	                                            [PurchaseDocument] [bigint] NOT NULL,
	                                            [TaxRate] [bigint] NOT NULL,
	                                            [MeasurementUnit] [bigint] NOT NULL,
	                                            [Material] [bigint] NULL,
	                                            [ServiceItem] [bigint] NULL,
                                                CONSTRAINT [FKPurchaseDocumentPositionMaterial] FOREIGN KEY([Material]) REFERENCES [dbo].[Materials] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentPositionMeasurementUnit] FOREIGN KEY([MeasurementUnit]) REFERENCES [dbo].[MeasurementUnits] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentPositionPurchaseDocument] FOREIGN KEY([PurchaseDocument]) REFERENCES [dbo].[PurchaseDocuments] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentPositionServiceItem] FOREIGN KEY([ServiceItem]) REFERENCES [dbo].[ServiceItems] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentPositionTaxRate] FOREIGN KEY([TaxRate]) REFERENCES [dbo].[TaxRates] ([Id])
                                                )";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "PurchaseDocumentTaxRates", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [dbo].[PurchaseDocumentTaxRates](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [NetValue] [decimal](19, 5) NOT NULL,
	                                            [TaxValue] [decimal](19, 5) NOT NULL,
	                                            [GrossValue] [decimal](19, 5) NOT NULL,
	                                            [NetValueInCurrency] [decimal](19, 5) NOT NULL,
	                                            [TaxValueInCurrency] [decimal](19, 5) NOT NULL,
	                                            [GrossValueInCurrency] [decimal](19, 5) NOT NULL,
	                                            [PurchaseDocument] [bigint] NULL,
	                                            [TaxRate] [bigint] NOT NULL,
                                                CONSTRAINT [FKPurchaseDocumentTaxRatePurchaseDocument] FOREIGN KEY([PurchaseDocument]) REFERENCES [dbo].[PurchaseDocuments] ([Id]),
                                                CONSTRAINT [FKPurchaseDocumentTaxRateTaxRate] FOREIGN KEY([TaxRate]) REFERENCES [dbo].[TaxRates] ([Id])
                                                )";
                        cmd.ExecuteNonQuery();
                    }
                    // Adds the column and its foreign key in one ALTER, so DeliveryDocuments and
                    // PurchaseDocuments end up referring to each other. Because of that cycle, a
                    // matching pair of rows has to be deleted by clearing one of the two
                    // references first.
                    if (!ColumnExist(connection, "DeliveryDocuments", "PurchaseDocument")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText =
                            @"ALTER TABLE dbo.DeliveryDocuments 
                                            ADD [PurchaseDocument] [bigint] NULL,
                                            CONSTRAINT [FKDeliveryDocumentPurchaseDocument] FOREIGN KEY([PurchaseDocument]) REFERENCES [dbo].[PurchaseDocuments] ([Id])";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 208) {
                    Log.Logger.Information("Database: Updating schema {0}.", 208);
                    IDbCommand cmd = CreateConnectionCommand(connection);
                    // A column cannot be dropped while a default constraint still depends on it,
                    // so the defaults on ReversedTax go first. One command object is reused for
                    // every statement in this step; each ExecuteNonQuery runs whatever CommandText
                    // was last set.
                    if (ColumnExist(connection, "Invoices", "ReversedTax")) {
                        IEnumerable<string> constrainsToDrop = GetDefalutConstrainsOnColumn(connection, "Invoices", "ReversedTax");
                        foreach (string constrainsToDrop1 in constrainsToDrop) {
                            cmd.CommandText = $"ALTER TABLE [Invoices] DROP CONSTRAINT [{constrainsToDrop1}]";
                            cmd.ExecuteNonQuery();
                        }

                        cmd.CommandText = "ALTER TABLE [Invoices] DROP COLUMN [ReversedTax]";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Materials", "TaxProcedures")) {
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [TaxProcedures] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocuments", "DocumentSumCalculationType")) {
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [DocumentSumCalculationType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocuments", "PositionAmountCalculationType")) {
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [PositionAmountCalculationType] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CorrectionDocuments", "SumTaxValueInCurrency")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [SumTaxValueInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocuments", "SumTaxValue")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [SumTaxValue] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "TaxValue")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [TaxValue] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "TaxValueInCurrency")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [TaxValueInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SumNetto")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SumNetto] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SumNettoInCurrency")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SumNettoInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SumBrutto")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SumBrutto] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SumBruttoInCurrency")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SumBruttoInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SingleUnitPriceBrutto")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SingleUnitPriceBrutto] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SingleUnitPriceBruttoInCurrency")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SingleUnitPriceBruttoInCurrency] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SingleUnitPriceBruttoBefore")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SingleUnitPriceBruttoBefore] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "CorrectionDocumentPositions", "SingleUnitPriceBruttoInCurrencyBefore")) {
                        cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SingleUnitPriceBruttoInCurrencyBefore] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 209) {
                    Log.Logger.Information("Database: Updating schema {0}.", 209);
                    
                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AutomaticallySelectMpp")) {
                        cmd.CommandText =
                            "ALTER TABLE [DocumentNumberSettings] ADD [AutomaticallySelectMpp] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "DefalutReportTemplate")) {
                        AddNullableReference(connection, "DocumentNumberSettings",
                            "DefaultReportTemplate", "FKDefaultReportTemplate", "ReportTemplates");
                    }
                    
                    if (!ColumnExist(connection, "CacheSettings", "CacheReportTemplates")) {
                        cmd.CommandText =
                            "ALTER TABLE [CacheSettings] ADD [CacheReportTemplates] bit NOT NULL DEFAULT 1";
                        cmd.ExecuteNonQuery();
                    }

                    AddNullableReference(connection, "Invoices",
                        "PreviousAdvance", "FKInvoicePreviousAdvance", "Invoices");
                }
                
                if (dbVer < 210) {
                    Log.Logger.Information("Database: Updating schema {0}.", 210);
                    IDbCommand cmd = CreateConnectionCommand(connection);

                    // nieprawidłowe nazwy
                    RenameColumn(connection, "Invoices", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "Invoices", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "Invoices", "SumNettoInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "Invoices", "SumBruttoInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "Invoices", "SumTaxValue", "TaxValue", "", "");
                    RenameColumn(connection, "Invoices", "SumTaxValueInCurrency", "TaxValueInCurrency", "", "");
                    RenameColumn(connection, "Invoices", "PaymantTime", "PaymentTime", "", "");
                    
                    RenameColumn(connection, "InvoicePositions", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "InvoicePositions", "SumNettoInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "InvoicePositions", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "InvoicePositions", "SumBruttoInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceBrutto", "GrossUnitPrice", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceBruttoInCurrency", "GrossUnitPriceInCurrency", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceBruttoBeforeDiscount", "GrossUnitPriceBeforeDiscount", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceBruttoBeforeDiscountInCurrency", "GrossUnitPriceBeforeDiscountInCurrency", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceInCurrency", "NetUnitPriceInCurrency", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceBeforeDiscountInCurrency", "NetUnitPriceBeforeDiscountInCurrency", "", "");
                    RenameColumn(connection, "InvoicePositions", "SingleUnitPriceBeforeDiscount", "NetUnitPriceBeforeDiscount", "", "");
                    
                    RenameColumn(connection, "InvoiceTaxRates", "GrosValue", "GrossValue", "", "");
                    RenameColumn(connection, "InvoiceTaxRates", "GrosValueInCurrency", "GrossValueInCurrency", "", "");
                    
                    RenameColumn(connection, "ShippingDocuments", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "ShippingDocuments", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "ShippingDocuments", "SumNettoInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "ShippingDocuments", "SumBruttoInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "ShippingDocuments", "PlannedSumNetto", "PlannedNetValue", "", "");
                    RenameColumn(connection, "ShippingDocuments", "PlannedSumBrutto", "PlannedGrossValue", "", "");
                    RenameColumn(connection, "ShippingDocuments", "PlannedSumNettoInCurrency", "PlannedNetValueInCurrency", "", "");
                    RenameColumn(connection, "ShippingDocuments", "PlannedSumBruttoInCurrency", "PlannedGrossValueInCurrency", "", "");
                    
                    RenameColumn(connection, "ShippingDocumentPositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "ShippingDocumentPositions", "SingleUnitPriceInCurrency", "NetUnitPriceInCurrency", "", "");
                    RenameColumn(connection, "ShippingDocumentPositions", "SingleUnitPriceBeforeDiscount", "NetUnitPriceBeforeDiscount", "", "");
                    RenameColumn(connection, "ShippingDocumentPositions", "ExternalValueNetto", "ExternalNetValue", "", "");
                    
                    RenameColumn(connection, "DeliveryDocuments", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "SumNettoInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "SumBruttoInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "PlannedSumNetto", "PlannedNetValue", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "PlannedSumBrutto", "PlannedGrossValue", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "PlannedSumNettoInCurrency", "PlannedNetValueInCurrency", "", "");
                    RenameColumn(connection, "DeliveryDocuments", "PlannedSumBruttoInCurrency", "PlannedGrossValueInCurrency", "", "");
                    
                    RenameColumn(connection, "DeliveryDocumentPositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "DeliveryDocumentPositions", "SingleUnitPriceInCurrency", "NetUnitPriceInCurrency", "", "");
                    
                    RenameColumn(connection, "CorrectionDocuments", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "PlannedSumNetto", "PlannedNetValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "PlannedSumBrutto", "PlannedGrossValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumNettoInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumBruttoInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumTaxValue", "TaxValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumTaxValueInCurrency", "TaxValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "PlannedSumNetto", "PlannedNetValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "PlannedSumBrutto", "PlannedGrossValue", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "PlannedSumNettoInCurrency", "PlannedNetValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "PlannedSumBruttoInCurrency", "PlannedGrossValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumNettoBefore", "NetValueBefore", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumBruttoBefore", "GrossValueBefore", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumNettoBeforeInCurrency", "NetValueBeforeInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocuments", "SumBruttoBeforeInCurrency", "GrossValueBeforeInCurrency", "", "");
                    
                    RenameColumn(connection, "CorrectionDocumentPositions", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SumNettoInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SumBruttoInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBrutto", "GrossUnitPrice", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBruttoInCurrency", "GrossUnitPriceInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBruttoBefore", "GrossUnitPriceBefore", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBruttoInCurrencyBefore", "GrossUnitPriceInCurrencyBefore", "", "");
                    
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceInCurrency", "NetUnitPriceInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBefore", "NetUnitPriceBefore", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBeforeInCurrency", "NetUnitPriceBeforeInCurrency", "", "");
                    RenameColumn(connection, "CorrectionDocumentPositions", "SingleUnitPriceBeforeDiscount", "NetUnitPriceBeforeDiscount", "", "");
                    
                    RenameColumn(connection, "B2BBasketPositions", "SingleUnitPriceBrutto", "GrossUnitPrice", "", "");
                    RenameColumn(connection, "B2BBasketPositions", "SingleUnitPriceNet", "NetUnitPrice", "", "");
                    
                    RenameColumn(connection, "PurchaseDocuments", "SumNet", "NetValue", "", "");
                    RenameColumn(connection, "PurchaseDocuments", "SumNetInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "PurchaseDocuments", "SumGross", "GrossValue", "", "");
                    RenameColumn(connection, "PurchaseDocuments", "SumGrossInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "PurchaseDocuments", "SumGross", "GrossValue", "", "");
                    RenameColumn(connection, "PurchaseDocuments", "SumTaxValue", "TaxValue", "", "");
                    RenameColumn(connection, "PurchaseDocuments", "SumTaxValueInCurrency", "TaxValueInCurrency", "", "");
                    
                    RenameColumn(connection, "PurchaseDocumentPositions", "SumNet", "NetValue", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SumNetInCurrency", "NetValueInCurrency", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SumGross", "GrossValue", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SumGrossInCurrency", "GrossValueInCurrency", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SumGross", "GrossValue", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SingleUnitPriceGross", "GrossUnitPrice", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SingleUnitPriceGrossInCurrency", "GrossUnitPriceInCurrency", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "PurchaseDocumentPositions", "SingleUnitPriceInCurrency", "NetUnitPriceInCurrency", "", "");
                    
                    RenameColumn(connection, "Materials", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "ServiceItems", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "LogisticUnits", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "EventOccurrences", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "ProductionDocumentPositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "MovementDocumentPositions", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "LogisticUnitHistory", "SingleUnitPrice", "NetUnitPrice", "", "");
                    RenameColumn(connection, "ProductionDocuments", "SumNetto", "NetValue", "", "");
                    RenameColumn(connection, "ProductionDocuments", "SumBrutto", "GrossValue", "", "");
                    RenameColumn(connection, "ShippingPositionItems", "SingleUnitPrice", "NetUnitPrice", "", "");
                }
                if (dbVer < 211) {
                    Log.Logger.Information("Database: Updating schema {0}.", 211);
                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AccountantExportToExternal")) {
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [AccountantExportToExternal] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AccountantDescription")) {
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [AccountantDescription] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AccountantDimension")) {
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [AccountantDimension] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AccountantSymbol")) {
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [AccountantSymbol] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AccountantExternalCreateRecipient")) {
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [AccountantExternalCreateRecipient] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "Invoices", "AccountantExportToExternal")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantExportToExternal] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "AccountantDescription")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantDescription] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "AccountantDimension")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantDimension] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "AccountantSymbol")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantSymbol] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "AccountantExternalCreateRecipient")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantExternalCreateRecipient] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "AccountantExternalNumber")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantExternalNumber] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "ExternalIntegrationError")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [ExternalIntegrationError] nvarchar(max) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 212) {
                    Log.Logger.Information("Database: Updating schema {0}.", 212);

                    IDbCommand cmd = CreateConnectionCommand(connection);


                    if (!ColumnExist(connection, "Invoices", "AccountantExternalForcedRecipient")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [AccountantExternalForcedRecipient] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "DocumentNumberSettings", "AccountantExternalForcedRecipient")) {
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [AccountantExternalForcedRecipient] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 213) {
                    Log.Logger.Information("Database: Updating schema {0}.", 213);

                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "Materials", "SupplierReferences")) {
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [SupplierReferences] nvarchar(max) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 214) {
                    Log.Logger.Information("Database: Updating schema {0}.", 214);

                    RenameColumn(connection, "MovementDocuments", "SumNetto", "NetValue", "", "");
                }

                if (dbVer < 215) {
                    Log.Logger.Information("Database: Updating schema {0}.", 215);

                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "Invoices", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 216) {
                    Log.Logger.Information("Database: Updating schema {0}.", 216);

                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "ShippingPositionItems", "NestedPlace")) {
                        cmd.CommandText = "ALTER TABLE [ShippingPositionItems] ADD [NestedPlace] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 217) {
                    Log.Logger.Information("Database: Updating schema {0}.", 217);

                    IDbCommand cmd = CreateConnectionCommand(connection);
                    
                    if (!ColumnExist(connection, "ShippingPositionItems", "PlacePickingOrder")) {
                        cmd.CommandText = "ALTER TABLE [ShippingPositionItems] ADD [PlacePickingOrder] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 218) {
                    Log.Logger.Information("Database: Updating schema {0}.", 218);

                    if (!ColumnExist(connection, "ShippingDocuments", "Offer")) {
                        AddNullableReference(connection, "ShippingDocuments", "Offer", 
                            "FKShippingDocumentShippingDocumentOffer", "ShippingDocuments");
                    }
                }

                if (dbVer < 219) {
                    Log.Logger.Information("Database: Updating schema {0}.", 219);

                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "Materials", "DefaultContentWeight")) {
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [DefaultContentWeight] numeric(19,5) NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 220) {
                    Log.Logger.Information("Database: Updating schema {0}.", 220);

                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "DeliveryDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ShippingDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "CourierDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [CourierDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "CorrectionDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "MovementDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [MovementDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "StockTakingDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [StockTakingDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "CompletionDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [CompletionDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "AuditDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [AuditDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Suppliers", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [Suppliers] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Recipients", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [Recipients] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Materials", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [Materials] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "ProductionDocuments", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [ProductionDocuments] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "LogisticUnits", "LastNumber")) {
                        cmd.CommandText = "ALTER TABLE [LogisticUnits] ADD [LastNumber] int NOT NULL DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 221) {
                    Log.Logger.Information("Database: Updating schema {0}.", 221);

                    IDbCommand cmd = CreateConnectionCommand(connection);

                    if (!ColumnExist(connection, "Users", "AllPackagesVisible")) {
                        cmd.CommandText = "ALTER TABLE [Users] ADD [AllPackagesVisible] bit NOT NULL DEFAULT 1";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Users", "InheritVisiblePackagesFromRole")) {
                        cmd.CommandText = "ALTER TABLE [Users] ADD [InheritVisiblePackagesFromRole] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Users", "CodeLogin")) {
                        cmd.CommandText = "ALTER TABLE [Users] ADD [CodeLogin] nvarchar(100) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "UserVisiblePackages", "Id")) {
                        cmd.CommandText = @"CREATE TABLE [UserVisiblePackages] (
                            [Id] bigint IDENTITY (1,1) NOT NULL PRIMARY KEY,
                            [UserItem] bigint NULL,
                            [Material] bigint NULL,
                            CONSTRAINT [FKUserVisiblePackageMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION,
                            CONSTRAINT [FKUserVisiblePackageUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION
                            );";
                        cmd.ExecuteNonQuery();
                    }

                    if (ColumnExist(connection, "MobileSettingVisiblePackages", "Id")) {
                        // The IF EXISTS inside the SQL tests the table once more on the server
                        // side, in addition to the ColumnExist check in C#.
                        cmd.CommandText = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[MobileSettingVisiblePackages]') AND type in (N'U'))
                            DROP TABLE [dbo].[MobileSettingVisiblePackages]";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (ColumnExist(connection, "MobileSettings", "ShowOnlyVisiblePackages")) {
                        // DropDefaultConstains removes the default constraints on the column
                        // before it is dropped; without that, SQL Server refuses the DROP COLUMN.
                        DropDefaultConstains(connection, "MobileSettings", "ShowOnlyVisiblePackages");
                        cmd.CommandText = @"ALTER TABLE MobileSettings
                            DROP COLUMN ShowOnlyVisiblePackages;";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (ColumnExist(connection, "MobileSettings", "ListLayoutUseShippingDocument")) {
                        // ListLayoutUseShippingDocument was added at version 129 with DEFAULT 0,
                        // so a default constraint is in place and has to go first. The
                        // ListLayoutShippingDocument column added in that same step is kept.
                        DropDefaultConstains(connection, "MobileSettings", "ListLayoutUseShippingDocument");
                        cmd.CommandText = @"ALTER TABLE MobileSettings
                            DROP COLUMN ListLayoutUseShippingDocument;";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutShippingDocumentPosition")) {
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ListLayoutShippingDocumentPosition] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutMovementDocument")) {
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ListLayoutMovementDocument] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutMovementDocumentPosition")) {
                        cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD [ListLayoutMovementDocumentPosition] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 222) {
                    Log.Logger.Information("Database: Updating schema {0}.", 222);
                    
                    if (!ColumnExist(connection, "DocumentNumberSettings", "DiscrepancyReportMailAddress")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [DiscrepancyReportMailAddress] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 223) {
                    Log.Logger.Information("Database: Updating schema {0}.", 223);
                    
                    if (!ColumnExist(connection, "DeliveryDocuments", "IntegrationDocumentJson")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DeliveryDocuments] ADD [IntegrationDocumentJson] nvarchar(max) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 225) {
                    Log.Logger.Information("Database: Updating schema {0}.", 225);
                    
                    if (!ColumnExist(connection, "LogisticUnitFeatures", "UnitCountMultiplier")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [LogisticUnitFeatures] ADD [UnitCountMultiplier] numeric(19,5) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 226) {
                    Log.Logger.Information("Database: Updating schema {0}", 226);

                    if (!ColumnExist(connection, "ReportTemplates", "TemplateEngine")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [TemplateEngine] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 227) {
                    Log.Logger.Information("Database: Updating schema {0}", 227);

                    if (!ColumnExist(connection, "ReportTemplates", "Priority")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [Priority] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 228) {
                    Log.Logger.Information("Database: Updating schema {0}", 228);

                    if (!ColumnExist(connection, "Projects", "DocumentStatus")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Projects] ADD [DocumentStatus] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "Projects", "ClosureDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Projects] ADD [ClosureDate] datetime NULL";
                        cmd.ExecuteNonQuery();   
                    }
                }
                
                if (dbVer < 229) {
                    Log.Logger.Information("Database: Updating schema {0}", 229);

                    if (!ColumnExist(connection, "PurchaseDocuments", "IsProforma")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [PurchaseDocuments] ADD [IsProforma] bit DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 230) {
                    Log.Logger.Information("Database: Updating schema {0}", 230);

                    AddNullableReference(connection, "InvoiceTaxRates", "PrepaymentParent", "FKInvoiceTaxRatesPrepaymentParent", "Invoices");
                    
                    RenameColumn(connection, "Invoices", "ProformaParent", "PreviousAdvance", "", "");

                    if (ColumnExist(connection, "CorrectionDocuments", "ProformaParent")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // The foreign key is dropped by its fixed name before the column. If this
                        // constraint is missing from a database that still has the column, the
                        // command throws and the whole update stops at this step.
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] DROP CONSTRAINT [FVCorrectionProformaParent]";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "ALTER TABLE [CorrectionDocuments] DROP COLUMN [ProformaParent]";
                        cmd.ExecuteNonQuery();
                    }
                    
                    // RenameConstraint moves the old constraint to the name
                    // FKInvoicePreviousAdvance, after the column rename above. The version-209
                    // step may already have created a constraint with that name on the
                    // PreviousAdvance column.
                    RenameConstraint(connection, "FVProformaParent", "FKInvoicePreviousAdvance");
                }
                
                if (dbVer < 231) {
                    Log.Logger.Information("Database: Updating schema {0}", 231);

                    if (!ColumnExist(connection, "MobileSettings", "DeliveryShowButtonEditMixUnit")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // No NOT NULL, so existing MobileSettings rows get NULL here; SQL Server
                        // fills the default into existing rows only when the column is NOT NULL or
                        // WITH VALUES is given.
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DeliveryShowButtonEditMixUnit] bit DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 232) {
                    Log.Logger.Information("Database: Updating schema {0}", 232);

                    if (!ColumnExist(connection, "DocumentNumberSettings", "ProductionKind")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // ProductionKind and SimplifiedProduction are added without NOT NULL or a
                        // default, so existing DocumentNumberSettings rows hold NULL in them. On
                        // ProductionDocuments the same flag is NOT NULL with a default of 0.
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [ProductionKind] int";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "DocumentNumberSettings", "SimplifiedProduction")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [SimplifiedProduction] bit";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ProductionDocuments", "SimplifiedProduction")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ProductionDocuments] ADD [SimplifiedProduction] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 233) {
                    Log.Logger.Information("Database: Updating schema {0}", 233);

                    if (!ColumnExist(connection, "MobileSettings", "UnitShippingPackageStrategy")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [UnitShippingPackageStrategy] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                // The only step after version 194 that writes no progress line to the log.
                if (dbVer < 234) {
                    if (!ColumnExist(connection, "Attributes", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [Attributes] (
                          [Id] bigint IDENTITY (1,1) NOT NULL PRIMARY KEY
                        , [Name] nvarchar(255) NOT NULL                 
                        , [AttributeType] int DEFAULT 0 NOT NULL
                        , [DocumentType] int DEFAULT 0 NOT NULL
                        , [Required] bit NOT NULL DEFAULT 0
                        );";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "AttributeValues", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [AttributeValues] (
                         [Id] bigint IDENTITY (1,1) NOT NULL PRIMARY KEY
                        ,[Attribute] bigint NOT NULL                 
                        ,[Value] nvarchar(255) NOT NULL
                        ,[DocumentType] int DEFAULT 0 NOT NULL
                        ,[DocumentId] bigint NOT NULL
                        ,CONSTRAINT [FKAttributeValueAttribute] FOREIGN KEY([Attribute]) REFERENCES [dbo].[Attributes] ([Id])
                        );";
                        cmd.ExecuteNonQuery();
                        
                        // The nonclustered index on DocumentId supports finding all attribute
                        // values of one document. It is created only together with the table, so
                        // databases where the table was made some other way do not get it.
                        cmd.CommandText = @"CREATE NONCLUSTERED INDEX [NCL__AttributeValues__0000000000009916] ON [AttributeValues] ([DocumentId] ASC);";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                
                if (dbVer < 235) {
                    Log.Logger.Information("Database: Updating schema {0}", 235);

                    if (!ColumnExist(connection, "ReportTemplates", "BarcodeEngine")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ReportTemplates] ADD [BarcodeEngine] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 236) {
                    Log.Logger.Information("Database: Updating schema {0}", 236);

                    if (!ColumnExist(connection, "RecipientEffectiveMaterialPrice", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // The trailing comma after the last constraint is accepted by SQL Server
                        // in CREATE TABLE.
                        cmd.CommandText = @"CREATE TABLE [RecipientEffectiveMaterialPrice] (
	                                        [Id] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	                                        [Recipient] [bigint] NOT NULL,
	                                        [Material] [bigint] NOT NULL,
	                                        [PriceGroup] [bigint] NULL,
	                                        [NetPrice] [decimal](19, 5) NOT NULL,
	                                        [Currency] [bigint] NOT NULL,
	                                        [LastChange] [datetime2](7) NOT NULL,
	                                        [Removed] [bit] NOT NULL DEFAULT 0,
                                            CONSTRAINT [FKRecipientEffectiveMaterialPriceCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION,
                                            CONSTRAINT [FKRecipientEffectiveMaterialPriceMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION,
                                            CONSTRAINT [FKRecipientEffectiveMaterialPriceRecipient] FOREIGN KEY ([Recipient]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION,
                                            CONSTRAINT [FKRecipientEffectiveMaterialPricePriceGroup] FOREIGN KEY ([PriceGroup]) REFERENCES [PriceGroups]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION,
                                            )";
                        cmd.ExecuteNonQuery();                    
                    }

                    if (!ColumnExist(connection, "Recipients", "PrestaB2BId")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Recipients] ADD [PrestaB2BId] bigint NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 237) {
                    Log.Logger.Information("Database: Updating schema {0}", 237);

                    if (!ColumnExist(connection, "MobileSettings", "DoNotCombineLogisticUnitsOnPlace")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DoNotCombineLogisticUnitsOnPlace] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 238) {
                    Log.Logger.Information("Database: Updating schema {0}", 238);

                    if (!ColumnExist(connection, "EcommercePayments", "Id")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = @"CREATE TABLE [EcommercePayments](
	                                            [Id] [bigint] IDENTITY NOT NULL PRIMARY KEY,
	                                            [Source] [int] NOT NULL,
	                                            [SourceDetails] [nvarchar](255) NULL,
	                                            [PaymentName] [nvarchar](255) NULL,
                                                [PaymentWay] [int] NOT NULL);";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "ShippingDocuments", "PaymentWay")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        // Existing shipping documents get PaymentWay 999, not 0 as most new int
                        // columns in this method get.
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [PaymentWay] int NOT NULL DEFAULT 999";
                        cmd.ExecuteNonQuery();
                    }

                }
                
                if (dbVer < 239) {
                    Log.Logger.Information("Database: Updating schema {0}", 239);

                    if (!ColumnExist(connection, "DocumentNumberSettings", "SendMailWithDelay")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [SendMailWithDelay] int NULL";
                        cmd.ExecuteNonQuery();
                    }
                    
                    if (!ColumnExist(connection, "DocumentNumberSettings", "InvoiceMailTemplate")) {
                        AddNullableReference(connection, "DocumentNumberSettings", "InvoiceMailTemplate", 
                            "FKDocumentNumberSettingInvoiceMailTemplate", "MailTemplates");
                    }
                    
                    if (!ColumnExist(connection, "Invoices", "EmailSendHangfireId")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [EmailSendHangfireId] nvarchar(max) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "EmailSendLastDate")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [EmailSendLastDate] [datetime2](7) NULL";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 240) {
                    Log.Logger.Information("Database: Updating schema {0}", 240);

                    if (!ColumnExist(connection, "ShippingDocuments", "Email")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [ShippingDocuments] ADD [Email] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "Invoices", "Email")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [Invoices] ADD [Email] nvarchar(255) NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "MobileSettings", "DeliveryShowMaterialEan")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [DeliveryShowMaterialEan] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                    if (!ColumnExist(connection, "MobileSettings", "ShippingShowMaterialEan")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [ShippingShowMaterialEan] int NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dbVer < 241) {
                    Log.Logger.Information("Database: Updating schema {0}", 241);

                    if (!ColumnExist(connection, "DocumentNumberSettings", "RemovePositionIfHasNoValue")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [DocumentNumberSettings] ADD [RemovePositionIfHasNoValue] bit NOT NULL DEFAULT 0";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                if (dbVer < 242) {
                    Log.Logger.Information("Database: Updating schema {0}", 242);
                    
                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutDeliveryDocument")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [ListLayoutDeliveryDocument] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }

                    if (!ColumnExist(connection, "MobileSettings", "ListLayoutDeliveryDocumentPosition")) {
                        IDbCommand cmd = CreateConnectionCommand(connection);
                        cmd.CommandText = "ALTER TABLE [MobileSettings] ADD [ListLayoutDeliveryDocumentPosition] " + GetNtextType() + " NULL";
                        cmd.ExecuteNonQuery();
                    }
                }
                
                
                // Recorded only after every step above has succeeded. An exception in any step
                // skips this call, so the next start retries from the old version. This is why
                // each step has to tolerate being run again.
                UpdateDbSchemaVersion();
            } finally {
                // Closes the shared connection on success and on failure. It does not undo any
                // step that already ran.
                connection.Close();
            }
        }
    }
}
