/*
 * Brings an existing database up to the current layout in small additive steps. Each step is a
 * private method that takes an open IDbConnection, checks the catalog, and runs DDL only for what
 * is missing. Most steps ask ColumnExist about one column, or about a table's Id column to learn
 * whether the table exists at all. Each step gets a command from CreateConnectionCommand and
 * executes its statements in order by replacing CommandText, so a table is created before its keys
 * and a column before its foreign key. Steps skip work already done, but several depend on tables
 * or columns made by other steps, so the caller has to run creating steps before referencing ones.
 */
using System.Data;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        // w poniższym pliku zamieszczone są wszystkie zmiany związane z drobnymi modyfikacjami schematu


        private void UpdateMobileSettingAutomaticWarehouses(IDbConnection conn)
        {
            // The Id column tells whether the table exists at all. If the table is missing,
            // ColumnExist finds no Id, so the whole table and its keys are built. An existing
            // table is left untouched, whatever keys it has.
            var isNotPresent = !ColumnExist(conn, "MobileSettingAutomaticWarehouses", "Id");

            if (isNotPresent)
            {
                // One command object serves all four statements. Only its CommandText changes
                // between executions, and each ExecuteNonQuery runs the text set just before it.
                var connectionCommand = CreateConnectionCommand(conn);
                // IDENTITY (1,1) makes the server number rows 1, 2, 3 and so on. The table is
                // created bare, and the primary key follows as a separate statement.
                connectionCommand.CommandText = 
                    @"CREATE TABLE [MobileSettingAutomaticWarehouses] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [MobileSetting] bigint NOT NULL
                    , [Warehouse] bigint NOT NULL
                    )";

                connectionCommand.ExecuteNonQuery();

                // The key needs the table made by the previous statement, so the two cannot swap
                // places. If a run stops after CREATE TABLE, later runs find Id and skip this key
                // and both foreign keys.
                connectionCommand.CommandText = @"ALTER TABLE [MobileSettingAutomaticWarehouses] ADD CONSTRAINT [PK__MobileSettingAutomaticWarehouses__0000000000000C43] PRIMARY KEY ([Id])";
                connectionCommand.ExecuteNonQuery();

                // MobileSettings must already exist with an Id column, or this statement fails.
                // Under NO ACTION, deleting a MobileSettings row is refused while a row here still
                // points at it.
                connectionCommand.CommandText = "ALTER TABLE [MobileSettingAutomaticWarehouses] ADD CONSTRAINT [FKMobileSettingAutomaticWarehouseMobileSetting] FOREIGN KEY ([MobileSetting]) REFERENCES [MobileSettings]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION";
                connectionCommand.ExecuteNonQuery();

                // The same rule holds for Warehouses: the table must exist first, and a warehouse
                // still listed here cannot be deleted.
                connectionCommand.CommandText = "ALTER TABLE [MobileSettingAutomaticWarehouses] ADD CONSTRAINT [FKMobileSettingAutomaticWarehouseWarehouse] FOREIGN KEY ([Warehouse]) REFERENCES [Warehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION";
                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds up to five MobileSettings columns, each behind its own ColumnExist check, so a
        /// database that already has some of them receives only the rest. For example, if only
        /// DeliveryPlaceSuggestStrategy exists, the first block is skipped and only the four bit
        /// columns are added.
        /// </summary>
        private void UpdateMobileSettingDeliveryStrategy(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryPlaceSuggestStrategy");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // NOT NULL with DEFAULT 0 lets the column be added to a table that already has
                // rows. Each existing row is filled with 0, instead of the ALTER being refused
                // because those rows would hold nulls.
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryPlaceSuggestStrategy] int NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            // The variable is reused, and each check stands alone. If an earlier ALTER fails,
            // ExecuteNonQuery throws before this point, and the remaining columns are left for the
            // next run to detect and add.
            isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace");

            if (isNotPresent)
            {
                // A new command is created in each block because the previous one is declared
                // inside its own if scope and is not visible here.
                var connectionCommand = CreateConnectionCommand(conn);
                // bit NOT NULL DEFAULT 0 gives every existing settings row false for this flag.
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryPlaceSuggestStrategyConsiderUnitSize");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryPlaceSuggestStrategyConsiderUnitSize] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryCheckWeightOnPlaceWhilePerformingDelivery");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryCheckWeightOnPlaceWhilePerformingDelivery] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryCheckSizeOnPlaceWhilePerformingDelivery");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryCheckSizeOnPlaceWhilePerformingDelivery] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds a nullable MaxWeight to PlacesProperties. numeric(19,5) holds 19 digits with 5
        /// after the point, so the largest value is 99999999999999.99999. There is no default, so
        /// existing places read NULL.
        /// </summary>
        private void UpdatePlacePropertiesMaxWeight(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "PlacesProperties", "MaxWeight");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [PlacesProperties] 
                                        ADD [MaxWeight] numeric(19,5) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The ColumnExist check and the ADD statement use the identical column name. That keeps
        /// the guard matching the column it creates; a different spelling in either place would
        /// attempt the ADD on every run, and the second attempt would fail.
        /// </summary>
        private void UpdateMobileSettingDeliveryShowLenght(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryShowLenght");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryShowLenght] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// A nullable length for LogisticUnits, with the same numeric(19,5) scale as the other size
        /// fields here. There is no default, so existing units read NULL.
        /// </summary>
        private void UpdateLogisticUnitLenght(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "LogisticUnits", "Lenght");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [LogisticUnits] 
                                        ADD [Lenght] numeric(19,5) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The table is created only when neither MaterialAvailableSizes nor
        /// MaterialAvailableLenghts has an Id column. If MaterialAvailableLenghts exists, the
        /// &amp;&amp; makes isNotPresent false and nothing is created, even when
        /// MaterialAvailableSizes is absent.
        /// </summary>
        private void UpdateMaterialAvailableSizes(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MaterialAvailableSizes", "Id") 
                               && !ColumnExist(conn, "MaterialAvailableLenghts", "Id");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // Length is NOT NULL, so every size row must carry a value. The table starts
                // empty, so no default is needed to create it.
                connectionCommand.CommandText =
                    @"CREATE TABLE [MaterialAvailableSizes] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Length] numeric(19,5) NOT NULL
                    , [Material] bigint NOT NULL
                    )";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [MaterialAvailableSizes] ADD CONSTRAINT [PK__MaterialAvailableSizes__0000000000000549] PRIMARY KEY ([Id])";
                connectionCommand.ExecuteNonQuery();

                // Materials must exist before this runs. A material referenced here cannot be
                // deleted while rows point at it.
                connectionCommand.CommandText =
                    "ALTER TABLE [MaterialAvailableSizes] ADD CONSTRAINT [FKMaterialAvailableSizesMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION";
                connectionCommand.ExecuteNonQuery();
            }
        }


        private void UpdateWarehouseExternalWarehouse(IDbConnection conn)
        {
            // This step has no ColumnExist guard of its own. The whole change is handed to
            // AddNullableReference with these four names, so any protection against repeating it
            // rests on that helper.
            AddNullableReference(conn, "Warehouses", "ExternalWarehouse", "FKWarehouseExternalWarehouse", "ExternalWarehouses");
        }


        /// <summary>
        /// Adds a nullable Country reference to Recipients, then its foreign key. Countries must
        /// already exist, so UpdateCountries has to run first. If the constraint fails after the
        /// column is added, the next run sees Country present and skips the constraint.
        /// </summary>
        private void UpdateRecipientCountry(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "Recipients", "Country");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // bigint NULL lets existing recipients have no country. A NOT NULL column would
                // need a default that matches a real Countries Id before the foreign key could be
                // added.
                connectionCommand.CommandText =
                    @"ALTER TABLE [Recipients] 
                                        ADD [Country] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [Recipients] ADD CONSTRAINT [FKRecipientCountry] FOREIGN KEY ([Country]) REFERENCES [Countries]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Follows the same pattern as UpdateRecipientCountry, but the column is named CountryId.
        /// Both the guard and the constraint name that exact column.
        /// </summary>
        private void UpdateShippinAddressCountry(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "ShippingAddresses", "CountryId");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ShippingAddresses] 
                                        ADD [CountryId] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                // This also depends on Countries, so UpdateCountries must have run before this
                // step.
                connectionCommand.CommandText =
                    "ALTER TABLE [ShippingAddresses] ADD CONSTRAINT [FKShippingAddressCountry] FOREIGN KEY ([CountryId]) REFERENCES [Countries]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Creates Countries with a key and two unique indexes. The check on Id decides whether the
        /// table exists. When it does, nothing here runs, so an existing table that lacks these
        /// indexes does not get them.
        /// </summary>
        private void UpdateCountries(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "Countries", "Id");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"CREATE TABLE [Countries] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Name] nvarchar(255) NULL
                    , [IsoAlfaReference] nvarchar(255) NULL
                    );";

                connectionCommand.ExecuteNonQuery();

                // The key comes before the indexes, and all three statements run only after the
                // table exists.
                connectionCommand.CommandText = 
                    "ALTER TABLE [Countries] ADD CONSTRAINT [PK__Countries__0000000000000046] PRIMARY KEY ([Id]);";
                connectionCommand.ExecuteNonQuery();

                // A unique index on Name means inserting a second country with the same name
                // fails. Name is nullable, so how repeated NULLs are treated is left to the
                // database engine's unique-index rules.
                connectionCommand.CommandText =
                    "CREATE UNIQUE INDEX [UQ__Countries__000000000000004B] ON [Countries] ([Name] ASC);";
                connectionCommand.ExecuteNonQuery();

                // The same uniqueness applies to IsoAlfaReference, as a separate index, so each
                // non-null value identifies at most one country.
                connectionCommand.CommandText =
                    "CREATE UNIQUE INDEX [UQ__Countries__0000000000000050] ON [Countries] ([IsoAlfaReference] ASC);";
                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Three independent column checks on CorrectionDocuments. Each block adds only its own
        /// column, so a partly updated table receives just the missing ones.
        /// </summary>
        private void UpdateCorrectionDocumentSource(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "Source");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // Source is int NOT NULL DEFAULT 0, so every existing correction document gets 0.
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [Source] int NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "ExportErrorMessage");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // The type name returned by GetNtextType is concatenated between the column name
                // and NULL. With a return value of T, the statement reads ADD [ExportErrorMessage]
                // T NULL, so the space before and after the call must stay.
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [ExportErrorMessage] " + GetNtextType() + @" NULL";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "ExternalOutcomeNumber");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // Holds up to 1000 characters and is nullable, so existing documents read NULL.
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [ExternalOutcomeNumber] nvarchar(1000) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds a nullable ExternalWarehouse reference to Materials with its own check and SQL,
        /// while UpdateWarehouseExternalWarehouse makes the same kind of change through
        /// AddNullableReference. ExternalWarehouses must exist before the constraint runs.
        /// </summary>
        private void UpdateMaterialExternalWarehouse(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "Materials", "ExternalWarehouse");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [Materials] 
                                        ADD [ExternalWarehouse] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [Materials] ADD CONSTRAINT [FKMaterialExternalWarehouse] FOREIGN KEY ([ExternalWarehouse]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        private void UpdateMaterialExternalQuantityLastSynchronized(IDbConnection conn)
        {
            // The column is nullable with no default, so materials that existed before this step
            // read NULL until a value is written.
            var isNotPresent = !ColumnExist(conn, "Materials", "ExternalQuantityLastSynchronized");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [Materials] 
                                        ADD [ExternalQuantityLastSynchronized] datetime NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// CreateDate is nullable, so correction documents that existed before this step have no
        /// creation date.
        /// </summary>
        private void UpdateCorrectionDocumentCreateDate(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "CreateDate");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [CreateDate] datetime NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Both columns depend on one check of AvailableOnMobileDevices, so they are added together
        /// in one pass. If that column already exists, AvailableOnMobileDevicesDate is neither
        /// checked nor added.
        /// </summary>
        private void UpdateCorrectionDocumentMobileAvalibility(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "AvailableOnMobileDevices");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // The flag is 0 for existing rows and the date stays NULL, so no older document
                // starts out as available on mobile devices.
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [AvailableOnMobileDevices] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [AvailableOnMobileDevicesDate] datetime NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DEFAULT 0 marks every existing shipping document as not corrected when IsCorrected is
        /// added.
        /// </summary>
        private void UpdataShippingDocumentIsCorrected(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "ShippingDocuments", "IsCorrected");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [IsCorrected] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Four numeric(19,5) NOT NULL DEFAULT 0 columns, each checked on its own. Existing rows
        /// receive 0, so a stored before-value of 0 looks the same as one that was never recorded.
        /// </summary>
        private void UpdateCorrectionDocumentShippedUnitsValue(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "ShippedUnitsValue");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [ShippedUnitsValue] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "ShippedUnitsValueBefore");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [ShippedUnitsValueBefore] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "SumNettoBefore");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [SumNettoBefore] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocuments", "SumBruttoBefore");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocuments] 
                                        ADD [SumBruttoBefore] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Links delivery document positions to a correction document position through a nullable
        /// column and a foreign key. CorrectionDocumentPositions must exist first, and existing
        /// positions start with no link.
        /// </summary>
        private void UpdateDeliveryDocumentPositionCorrection(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "DeliveryDocumentPositions", "CorrectionDocumentPosition");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [CorrectionDocumentPosition] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [DeliveryDocumentPositions] ADD CONSTRAINT [FKDeliveryDocumentPositionCorrectionDocumentPosition] FOREIGN KEY ([CorrectionDocumentPosition]) REFERENCES [CorrectionDocumentPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Mirrors UpdateDeliveryDocumentPositionCorrection for ShippingDocumentPositions. Both
        /// columns point at CorrectionDocumentPositions, under distinct constraint names, because a
        /// constraint name may be used only once in a schema.
        /// </summary>
        private void UpdateShippingDocumentPositionCorrection(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "ShippingDocumentPositions", "CorrectionDocumentPosition");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [CorrectionDocumentPosition] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [ShippingDocumentPositions] ADD CONSTRAINT [FKShippingDocumentPositionCorrectionDocumentPosition] FOREIGN KEY ([CorrectionDocumentPosition]) REFERENCES [CorrectionDocumentPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Four independent checks on CorrectionDocumentPositions. Each adds a numeric(19,5)
        /// column, with 0 written into existing rows.
        /// </summary>
        private void UpdateCorrectionDocumentPositionBefore(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CorrectionDocumentPositions", "QuantityBefore");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocumentPositions] 
                                        ADD [QuantityBefore] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocumentPositions", "SingleUnitPriceBefore");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocumentPositions] 
                                        ADD [SingleUnitPriceBefore] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocumentPositions", "ShippedUnitsValueBefore");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocumentPositions] 
                                        ADD [ShippedUnitsValueBefore] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "CorrectionDocumentPositions", "ShippedUnitsValue");
            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CorrectionDocumentPositions] 
                                        ADD [ShippedUnitsValue] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Widens ExternalDeliveryNumbers and ExternalShippingNumbers to nvarchar(2000) when
        /// ColumnLength reports under 900. UpdateProductionDocumentExternalThings creates both at
        /// nvarchar(255), so that step must run first. If ColumnLength reports the declared size,
        /// 255 passes the test and the column is widened; at 2000 the test fails and later runs do
        /// nothing.
        /// </summary>
        private void UpdateProductionDocumentExternalLengths(IDbConnection conn)
        {
            if (ColumnLength(conn, "ProductionDocuments", "ExternalDeliveryNumbers") < 900)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // Stating NULL in ALTER COLUMN keeps the column nullable instead of leaving its
                // nullability to the server's default setting.
                connectionCommand.CommandText = @"ALTER TABLE ProductionDocuments
                        ALTER COLUMN ExternalDeliveryNumbers nvarchar(2000) NULL";

                connectionCommand.ExecuteNonQuery();
            }

            if (ColumnLength(conn, "ProductionDocuments", "ExternalShippingNumbers") < 900)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText = @"ALTER TABLE ProductionDocuments
                        ALTER COLUMN ExternalShippingNumbers nvarchar(2000) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the MovementShowMixUnit flag, which is false for every existing settings row.
        /// </summary>
        private void UpdateMobileSettingMovementShowMixUnit(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MobileSettings", "MovementShowMixUnit");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [MovementShowMixUnit] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The same as the movement flag above, but for delivery. Each flag has its own check, so
        /// either can be present without the other.
        /// </summary>
        private void UpdateMobileSettingDeliveryShowMixUnit(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MobileSettings", "DeliveryShowMixUnit");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryShowMixUnit] bit NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable MixUnit reference to LogisticUnits. The foreign key needs the MixUnits
        /// table, so UpdateMixUnits must run before this step.
        /// </summary>
        private void UpdateLogisticUnitMixUnit(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "LogisticUnits", "MixUnit");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [LogisticUnits] 
                                        ADD [MixUnit] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [LogisticUnits] ADD CONSTRAINT [FKLogisticUnitMixUnit] FOREIGN KEY ([MixUnit]) REFERENCES [MixUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MixUnits with a key, a unique index on Reference and two foreign keys. All of
        /// them are skipped when the table's Id column already exists.
        /// </summary>
        private void UpdateMixUnits(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MixUnits", "Id");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // Reference is NOT NULL, and the index below makes it unique, so each mix unit
                // needs a reference of its own. Removed defaults to 0, so a row inserted without
                // that value starts as not removed.
                connectionCommand.CommandText =
                    @"CREATE TABLE [MixUnits] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [CreateDate] datetime NULL
                    , [Reference] nvarchar(100) NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    , [Removed] bit DEFAULT 0 NOT NULL
                    , [Package] bigint NULL
                    , [Place] bigint NULL
                    );";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [MixUnits] ADD CONSTRAINT [PK__MixUnits__0000000000000211] PRIMARY KEY ([Id]);";
                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "CREATE UNIQUE INDEX [UQ__MixUnits__0000000000000216] ON [MixUnits] ([Reference] ASC);";
                connectionCommand.ExecuteNonQuery();

                // Package points at Materials and Place at Places. Both columns are nullable, and
                // both referenced tables must exist before these statements run.
                connectionCommand.CommandText =
                    "ALTER TABLE [MixUnits] ADD CONSTRAINT [FKMixUnitPackage] FOREIGN KEY ([Package]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [MixUnits] ADD CONSTRAINT [FKMixUnitPlace] FOREIGN KEY ([Place]) REFERENCES [Places]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Region reference to CourierDocuments. Regions must exist before the
        /// constraint runs.
        /// </summary>
        private void UpdateCourierDocumentRegion(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CourierDocuments", "Region");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CourierDocuments] 
                                        ADD [Region] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [CourierDocuments] ADD CONSTRAINT [FKCourierDocumentRegion] FOREIGN KEY ([Region]) REFERENCES [Regions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creator references Users, so under NO ACTION a user recorded as creator on any courier
        /// document cannot be deleted while that link remains.
        /// </summary>
        private void UpdateCourierDocumentCreator(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CourierDocuments", "Creator");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CourierDocuments] 
                                        ADD [Creator] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [CourierDocuments] ADD CONSTRAINT [FKCourierDocumentCreator] FOREIGN KEY ([Creator]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Raises LotHistory.Number to nvarchar(1000) when ColumnLength reports under 900. Unlike
        /// most steps here, this one tests size, not existence. If the reported size is the
        /// declared 1000, later runs skip it.
        /// </summary>
        private void UpdateLotHistoryNumberLength(IDbConnection conn)
        {
            if (ColumnLength(conn, "LotHistory", "Number") < 900)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText = @"ALTER TABLE LotHistory
                        ALTER COLUMN Number nvarchar(1000) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Applies the same widening to Lots.Number as to LotHistory.Number, so both columns end at
        /// nvarchar(1000).
        /// </summary>
        private void UpdateLotNumberLength(IDbConnection conn)
        {
            if (ColumnLength(conn, "Lots", "Number") < 900)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText = @"ALTER TABLE Lots
                        ALTER COLUMN Number nvarchar(1000) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DocumentType is int NOT NULL DEFAULT 0, so every existing courier document gets type 0.
        /// </summary>
        private void UpdateCourierDocumentType(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "CourierDocuments", "DocumentType");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [CourierDocuments] 
                                        ADD [DocumentType] int NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The column is named CourierDocumentItem, but its key points at CourierDocuments.Id, so
        /// it holds a courier document id. CourierDocuments must exist first.
        /// </summary>
        private void UpdateShippingDocumentCourierDocumentItem(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "ShippingDocuments", "CourierDocumentItem");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CourierDocumentItem] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentCourierDocumentItem] FOREIGN KEY ([CourierDocumentItem]) REFERENCES [CourierDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates UserVisiblePriceGroups, whose rows pair a Users id with a PriceGroups id. Both
        /// columns are nullable, and no unique index covers the pair, so the same pairing can be
        /// stored more than once.
        /// </summary>
        private void UpdateUserVisiblePriceGroups(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "UserVisiblePriceGroups", "Id");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"CREATE TABLE [UserVisiblePriceGroups] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [UserItem] bigint NULL
                    , [PriceGroup] bigint NULL
                    );";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [UserVisiblePriceGroups] ADD CONSTRAINT [PK__UserVisiblePriceGroups__0000000000000CF6] PRIMARY KEY ([Id]);";
                connectionCommand.ExecuteNonQuery();

                // PriceGroups and Users must both exist before these two constraints run.
                connectionCommand.CommandText =
                    "ALTER TABLE [UserVisiblePriceGroups] ADD CONSTRAINT [FKUserVisiblePriceGroupPriceGroup] FOREIGN KEY ([PriceGroup]) REFERENCES [PriceGroups]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [UserVisiblePriceGroups] ADD CONSTRAINT [FKUserVisiblePriceGroupUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Calls RenameTable first, so the column checks below look at ProductionDocumentPositions,
        /// the name used after the rename. The two columns are then added independently.
        /// </summary>
        private void UpdateProductionDocumentPositionExternalNumbers(IDbConnection conn)
        {
            RenameTable(conn, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");

            var isNotPresent = !ColumnExist(conn, "ProductionDocumentPositions", "ExternalDeliveryNumber");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocumentPositions] 
                                        ADD [ExternalDeliveryNumber] nvarchar(255) NULL";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "ProductionDocumentPositions", "ExternalShippingNumber");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocumentPositions] 
                                        ADD [ExternalShippingNumber] nvarchar(255) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The column is nullable with no default, so existing positions have no external netto
        /// value.
        /// </summary>
        private void UpdateShippingDocumentPositionExternalValueNetto(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "ShippingDocumentPositions", "ExternalValueNetto");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [ExternalValueNetto] numeric(19,5) NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ValueRatio is numeric(19,5) NOT NULL DEFAULT 0, so every existing side product starts
        /// with a ratio of 0.
        /// </summary>
        private void UpdateMaterialSideProductValueRatio(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "MaterialSideProducts", "ValueRatio");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [MaterialSideProducts] 
                                        ADD [ValueRatio] numeric(19,5) NOT NULL DEFAULT 0";

                connectionCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds five ProductionDocuments columns in independent blocks. The two number columns
        /// start at nvarchar(255) and are the ones UpdateProductionDocumentExternalLengths widens.
        /// Each warehouse column gets its foreign key to ExternalWarehouses right after it is
        /// added.
        /// </summary>
        private void UpdateProductionDocumentExternalThings(IDbConnection conn)
        {
            var isNotPresent = !ColumnExist(conn, "ProductionDocuments", "ExternalDeliveryNumbers");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocuments] 
                                        ADD [ExternalDeliveryNumbers] nvarchar(255) NULL";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "ProductionDocuments", "ExternalShippingNumbers");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocuments] 
                                        ADD [ExternalShippingNumbers] nvarchar(255) NULL";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "ProductionDocuments", "ExternalWarehouseIn");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocuments] 
                                        ADD [ExternalWarehouseIn] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                // The In and Out constraints point at the same ExternalWarehouses table, so a
                // document may name two different external warehouses, or the same one twice.
                connectionCommand.CommandText =
                    "ALTER TABLE [ProductionDocuments] ADD CONSTRAINT [FKProductionDocumentExternalWarehouseIn] FOREIGN KEY ([ExternalWarehouseIn]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "ProductionDocuments", "ExternalWarehouseOut");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocuments] 
                                        ADD [ExternalWarehouseOut] bigint NULL";

                connectionCommand.ExecuteNonQuery();

                connectionCommand.CommandText =
                    "ALTER TABLE [ProductionDocuments] ADD CONSTRAINT [FKProductionDocumentExternalWarehouseOut] FOREIGN KEY ([ExternalWarehouseOut]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                connectionCommand.ExecuteNonQuery();
            }

            isNotPresent = !ColumnExist(conn, "ProductionDocuments", "ExternalIntegrationError");

            if (isNotPresent)
            {
                var connectionCommand = CreateConnectionCommand(conn);
                // The type text comes from GetNtextType, as for
                // CorrectionDocuments.ExportErrorMessage, so both error columns get whatever type
                // it returns.
                connectionCommand.CommandText =
                    @"ALTER TABLE [ProductionDocuments] 
                                        ADD [ExternalIntegrationError] " + GetNtextType() + @" NULL";

                connectionCommand.ExecuteNonQuery();
            }
        }
    }
}
