/*
 * Upgrades an existing database schema by adding the columns, foreign keys and whole tables used
 * for lots, logistic units, shipping, delivery and material sales. Every method takes an open
 * connection and asks ColumnExist whether a target column is present. Only when it is missing does
 * the method build a command with CreateConnectionCommand and run one or more DDL statements
 * through ExecuteNonQuery. A table counts as present when its Id column is found, so the
 * table-creating methods probe Id. Because every step is guarded, a rerun skips finished work, but
 * a table must be created before any method whose foreign key points at it.
 */
using System;
using System.Data;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Adds five nullable lot columns to ShippingPositionItems, each behind its own check, so a
        /// partly upgraded table gets only what it lacks. For example, with LotTime and LotNumber
        /// already present, only LotExpirationTime, LotProductionTime and LotDescription are added.
        /// The table itself comes from UpdateShippingPositionItems, which must have run first or
        /// the first ALTER TABLE fails.
        /// </summary>
        private void UpdateShippingPositionItemsLot(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPositionItems", "LotTime"))
            {
                // Nullable columns need no default: rows already in the table simply hold NULL, so
                // the ALTER succeeds even when the table has data.
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [LotTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingPositionItems", "LotExpirationTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [LotExpirationTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingPositionItems", "LotProductionTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [LotProductionTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingPositionItems", "LotNumber"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                // nvarchar(255) limits a lot number to 255 characters; a 256-character value does
                // not fit this column.
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [LotNumber] nvarchar(255) NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingPositionItems", "LotDescription"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [LotDescription] nvarchar(255) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds three nullable name columns to MeasurementUnits, each checked separately so every
        /// one is added at most once. Each holds at most 20 characters, so a 21-character unit name
        /// does not fit; widening one later needs an ALTER COLUMN, not a change to this ADD,
        /// because the guard skips columns that already exist.
        /// </summary>
        private void UpdateMeasurementUnitsDeEngRu(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MeasurementUnits", "NameEng"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [MeasurementUnits] 
                                        ADD [NameEng] nvarchar(20) NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "MeasurementUnits", "NameDe"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [MeasurementUnits] 
                                        ADD [NameDe] nvarchar(20) NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "MeasurementUnits", "NameRu"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [MeasurementUnits] 
                                        ADD [NameRu] nvarchar(20) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a decimal total to ShippingDocuments. numeric(19,5) keeps 19 digits, 5 of them
        /// after the point, so the largest value is 99999999999999.99999, and 3.2 is stored as
        /// 3.20000.
        /// </summary>
        private void UpdateShippingDocumentShippedUnitsValue(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "ShippedUnitsValue"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                // NOT NULL alone could not be added to a table that already has rows; DEFAULT 0
                // gives every existing document the value 0, so the ALTER succeeds.
                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ShippedUnitsValue] numeric(19,5) NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same pair of columns to StockTakingDocumentPositions and to
        /// ArchivalStockTakingDocumentPositions, with a separate check for each table and column,
        /// so one table can be upgraded even if the other already was. NestedPlaceBefore is NOT
        /// NULL DEFAULT 0, so existing rows read 0; NestedPlaceAfter is nullable, so existing rows
        /// read NULL until something sets it.
        /// </summary>
        private void UpdateStockTakingPositionNestedPlace(IDbConnection conn)
        {
            if (!ColumnExist(conn, "StockTakingDocumentPositions", "NestedPlaceBefore"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] 
                                        ADD [NestedPlaceBefore] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "StockTakingDocumentPositions", "NestedPlaceAfter"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] 
                                        ADD [NestedPlaceAfter] int NULL";

                command.ExecuteNonQuery();
            }

            // These two definitions match the two above exactly; keep the types of the live and
            // archival tables in step when changing either.
            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "NestedPlaceBefore"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [NestedPlaceBefore] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "NestedPlaceAfter"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [NestedPlaceAfter] int NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Links ShippingPositionItems to ShippingPackages through a nullable ShippingPackage
        /// column and adds an IsMain flag. The foreign key needs ShippingPackages and its primary
        /// key to exist, so UpdateShippingPackage must have run earlier on the same database.
        /// </summary>
        private void UpdateShippingPositionItemShippingPackage(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPositionItems", "ShippingPackage"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [ShippingPackage] bigint NULL";

                // The column must exist before the constraint that names it, so these two
                // statements cannot swap. Both sit under one check on the column, so once the
                // column is there a later run skips the constraint too.
                command.ExecuteNonQuery();
                // With ON DELETE NO ACTION a ShippingPackages row cannot be deleted while any item
                // still refers to it; a NULL ShippingPackage is allowed and refers to nothing.
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD CONSTRAINT [FKShippingPositionItemShippingPackage] FOREIGN KEY ([ShippingPackage]) REFERENCES [ShippingPackages]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingPositionItems", "IsMain"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                // Existing items get 0 for IsMain, so after the upgrade no item is marked main
                // until code sets it.
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [IsMain] bit NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ShippingPackages with a primary key and foreign keys to Materials and
        /// ShippingDocuments, probing Id to decide whether the table exists. IDENTITY(1,1) numbers
        /// rows from 1 upward: the first insert gets 1, the second 2. Both referenced tables must
        /// already exist or the constraint statements fail.
        /// </summary>
        private void UpdateShippingPackage(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPackages", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [ShippingPackages] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [IsOpen] bit NOT NULL
                        , [ShippingDocument] bigint NOT NULL
                        , [Material] bigint NOT NULL
                        );";

                command.ExecuteNonQuery();

                // The primary key is added here as its own named statement; a foreign key
                // elsewhere can only reference ShippingPackages.Id once that key exists, which is
                // why UpdateShippingPositionItemShippingPackage depends on this method.
                command.CommandText = "ALTER TABLE [ShippingPackages] ADD CONSTRAINT [PK__ShippingPackages__0000000000000706] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [ShippingPackages] ADD CONSTRAINT [FKShippingPackageMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();

                // Once the Id column exists, nothing in this block runs again, so a constraint
                // added later must go in a separate guarded step, not here.
                command.CommandText = @"ALTER TABLE [ShippingPackages] ADD CONSTRAINT [FKSShippingPackageShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ContinuousStockTakings with an identity key and no foreign keys. User, logistic
        /// unit, material and shipping document are stored as text, so a row does not require
        /// matching rows in other tables. QuantityBefore and QuantityAfter use numeric(19,5), so a
        /// count of 12.5 is kept as 12.50000; only MaterialName and ShippingDocumentNumber may be
        /// NULL.
        /// </summary>
        private void UpdateContinuousStockTakings(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ContinuousStockTakings", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [ContinuousStockTakings] (
                                    [Id] bigint IDENTITY (1,1) NOT NULL
                                , [UserLogin] nvarchar(255) NOT NULL
                                , [OperationDate] datetime NOT NULL
                                , [LogisticUnitReference] nvarchar(255) NOT NULL
                                , [MaterialReference] nvarchar(255) NOT NULL
                                , [MaterialName] nvarchar(255) NULL
                                , [QuantityBefore] numeric(19,5) NOT NULL
                                , [QuantityAfter] numeric(19,5) NOT NULL
                                , [ShippingDocumentNumber] nvarchar(255) NULL
                                );";
                command.ExecuteNonQuery();

                // The primary key is what makes Id unique; IDENTITY alone only generates the
                // numbers.
                command.CommandText = "ALTER TABLE [ContinuousStockTakings] ADD CONSTRAINT [PK__ContinuousStockTakings__00000000000006F8] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds CustomTaskCount to ShippingDocuments; NOT NULL with DEFAULT 0 lets the ALTER run on
        /// a filled table and starts every existing document at 0.
        /// </summary>
        private void UpdateShippingCustomTaskCount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "CustomTaskCount"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CustomTaskCount] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable ProductionTime to DeliveryDocumentPositions; existing positions hold
        /// NULL, so readers must handle a missing time.
        /// </summary>
        private void UpdateDeliveryDocumentPositionProductionTime(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocumentPositions", "ProductionTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [ProductionTime] datetime NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same nullable ProductionTime column to Lots and to LotHistory, each with its
        /// own check, so a database where only one of them was upgraded gets just the missing one.
        /// </summary>
        private void UpdateLotProductionTime(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Lots", "ProductionTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [Lots] 
                                        ADD [ProductionTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LotHistory", "ProductionTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LotHistory] 
                                        ADD [ProductionTime] datetime NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds NestedPlace to LogisticUnits and LogisticUnitHistory with the same NOT NULL DEFAULT
        /// 0 definition, so every existing unit and history row reads 0 after the upgrade.
        /// </summary>
        private void UpdateLogisticUnitNestedPlace(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnits", "NestedPlace"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [NestedPlace] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LogisticUnitHistory", "NestedPlace"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnitHistory] 
                                        ADD [NestedPlace] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Weight, Package and Owner to LogisticUnitHistory with the same types this class
        /// gives the matching LogisticUnits columns: numeric(19,5) for Weight, and nullable bigint
        /// keys into Materials and Suppliers for Package and Owner. Each column has its own check,
        /// and each key column is created before its constraint.
        /// </summary>
        private void UpdateLogisticUnitHistoryWeightOwnerPackage(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnitHistory", "Weight"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnitHistory] 
                                        ADD [Weight] numeric(19,5) NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LogisticUnitHistory", "Package"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnitHistory] 
                                        ADD [Package] bigint NULL";

                command.ExecuteNonQuery();
                // Package refers to Materials.Id, so Materials must exist; history rows with NULL
                // Package are allowed.
                command.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD CONSTRAINT [FKLogisticUnitHistoryPackage] FOREIGN KEY ([Package]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LogisticUnitHistory", "Owner"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnitHistory] 
                                        ADD [Owner] bigint NULL";

                command.ExecuteNonQuery();
                // Owner refers to Suppliers.Id; with NO ACTION a supplier cannot be deleted while
                // a history row still names it.
                command.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD CONSTRAINT [FKLogisticUnitHistoryOwner] FOREIGN KEY ([Owner]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ExpirationTime and Description to LotHistory with the same types that
        /// UpdateLotExpirationTime gives Lots, a nullable datetime and nvarchar(255), so history
        /// rows can hold every value a lot holds.
        /// </summary>
        private void UpdateLotHistorytExpirationTime(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LotHistory", "ExpirationTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LotHistory] 
                                        ADD [ExpirationTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LotHistory", "Description"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LotHistory] 
                                        ADD [Description] nvarchar(255) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ExpirationTime and LotNumber to DeliveryDocumentPositions, using the datetime and
        /// nvarchar(255) types that ShippingPositionItems uses for its lot expiration and number.
        /// Both are nullable, so existing positions read NULL.
        /// </summary>
        private void UpdateDeliveryDocumentPositionLot(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocumentPositions", "ExpirationTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [ExpirationTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocumentPositions", "LotNumber"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [LotNumber] nvarchar(255) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Owner to ShippingDocuments with a foreign key to Suppliers; existing
        /// documents get NULL, meaning no owner.
        /// </summary>
        private void UpdateShippingDocumentOwner(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "Owner"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Owner] bigint NULL";

                command.ExecuteNonQuery();
                // The constraint is added only in the same run as the column; if the column
                // already exists, this statement is not reached.
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentOwner] FOREIGN KEY ([Owner]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Package to LogisticUnits that refers to Materials.Id; units without a
        /// package keep NULL.
        /// </summary>
        private void UpdateLogisticUnitPackage(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnits", "Package"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [Package] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [LogisticUnits] ADD CONSTRAINT [FKLogisticUnitPackage] FOREIGN KEY ([Package]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Supplier to Users with a foreign key to Suppliers; users with no
        /// supplier keep NULL, and any non-NULL value must match an existing supplier Id.
        /// </summary>
        private void UpdateUserSupplier(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "Supplier"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [Users] 
                                        ADD [Supplier] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [Users] ADD CONSTRAINT [FKUserSupplier] FOREIGN KEY ([Supplier]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds IsPackageContainer to PlacesProperties; DEFAULT 0 lets the ALTER run on a filled
        /// table and leaves every existing place unflagged.
        /// </summary>
        private void UpdatePlaceProperties(IDbConnection conn)
        {
            if (!ColumnExist(conn, "PlacesProperties", "IsPackageContainer"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [PlacesProperties] 
                                        ADD [IsPackageContainer] bit NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ExpirationTime and Description to Lots; UpdateLotHistorytExpirationTime adds the
        /// same pair to LotHistory, so the two methods should change together.
        /// </summary>
        private void UpdateLotExpirationTime(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Lots", "ExpirationTime"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [Lots] 
                                        ADD [ExpirationTime] datetime NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Lots", "Description"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [Lots] 
                                        ADD [Description] nvarchar(255) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Owner to DeliveryDocuments that refers to Suppliers, the same definition
        /// UpdateShippingDocumentOwner gives ShippingDocuments.
        /// </summary>
        private void UpdateDeliveryDocumentOwner(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "Owner"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [Owner] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] ADD CONSTRAINT [FKDeliveryDocumentOwner] FOREIGN KEY ([Owner]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Owner column, not one named Supplier, to LogisticUnits, and ties it to
        /// Suppliers.Id. The check probes Owner, so that is the name any later change must test.
        /// </summary>
        private void UpdateLogisticUnitSupplier(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnits", "Owner"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [Owner] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [LogisticUnits] ADD CONSTRAINT [FKLogisticUnitOwner] FOREIGN KEY ([Owner]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ShippingPositionItems with an identity key and foreign keys to MeasurementUnits
        /// and ShippingDocumentPositions, which must both exist. This method must run before
        /// UpdateShippingPositionItemsLot and UpdateShippingPositionItemShippingPackage, which add
        /// columns to this table. Only PlaceReference may be NULL at creation.
        /// </summary>
        private void UpdateShippingPositionItems(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPositionItems", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [ShippingPositionItems] (
                     [Id] bigint IDENTITY (1,1) NOT NULL
                    , [LogisticUnitReference] nvarchar(255) NOT NULL
                    , [Quantity] numeric(19,5) NOT NULL
                    , [PlaceReference] nvarchar(255) NULL
                    , [ShippingDocumentPosition] bigint NOT NULL
                    , [MeasurementUnit] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();

                // The primary key is a separate named statement run right after CREATE TABLE,
                // before the foreign keys; the key references below point outward, so their order
                // between themselves does not matter.
                command.CommandText = "ALTER TABLE [ShippingPositionItems] ADD CONSTRAINT [PK__ShippingPositionItems__00000000000006B6] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD CONSTRAINT [FKShippingPositionItemMeasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [ShippingPositionItems] ADD CONSTRAINT [FKShippingPositionItemShippingDocumentPosition] FOREIGN KEY ([ShippingDocumentPosition]) REFERENCES [ShippingDocumentPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates DeliveryPositionItems with the same column layout as ShippingPositionItems,
        /// except that the parent link is DeliveryDocumentPosition. Both DeliveryDocumentPositions
        /// and MeasurementUnits must exist before the constraints run.
        /// </summary>
        private void UpdateDeliveryPositionItems(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryPositionItems", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [DeliveryPositionItems] (
                        [Id] bigint IDENTITY (1,1) NOT NULL
                        , [LogisticUnitReference] nvarchar(255) NOT NULL
                        , [Quantity] numeric(19,5) NOT NULL
                        , [PlaceReference] nvarchar(255) NULL
                        , [DeliveryDocumentPosition] bigint NOT NULL
                        , [MeasurementUnit] bigint NOT NULL
                        );";
                command.ExecuteNonQuery();

                command.CommandText = "ALTER TABLE [DeliveryPositionItems] ADD CONSTRAINT [PK__DeliveryPositionItems__00000000000006A4] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                // NOT NULL plus this foreign key means every item must belong to an existing
                // delivery position; deleting a position that still has items is refused.
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] ADD CONSTRAINT [FKDeliveryPositionItemDeliveryDocumentPosition] FOREIGN KEY ([DeliveryDocumentPosition]) REFERENCES [DeliveryDocumentPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] ADD CONSTRAINT [FKDeliveryPositionItemMeasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Weight to LogisticUnits; numeric(19,5) stores 0.25 as 0.25000, and
        /// existing units read NULL, meaning no weight recorded.
        /// </summary>
        private void UpdateLogisticUnitsWeight(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnits", "Weight"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [Weight] numeric(19,5) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Weight and IsDangerous to Materials. Weight is nullable, so unknown weights stay
        /// NULL. IsDangerous is NOT NULL DEFAULT 0, so every existing material starts as 0 and the
        /// ALTER succeeds on a filled table.
        /// </summary>
        private void UpdateMaterialWeightDangerous(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "Weight"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Weight] numeric(19,5) NULL";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Materials", "IsDangerous"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [IsDangerous] bit NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds QualityCheck to DeliveryDocuments as nullable text of up to 255 characters;
        /// existing documents read NULL.
        /// </summary>
        private void UpdateDeliveryDocumentQualityCheck(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "QualityCheck"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [QualityCheck] nvarchar(255) NULL";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Status to ShippingDocumentPositions; existing positions get 0 from the default, so
        /// any code reading Status treats 0 as the state of every position that existed before the
        /// upgrade.
        /// </summary>
        private void UpdateShippingDocumentPositionStatus(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentPositions", "Status"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [Status] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Buffer to ShippingDocuments that refers to ShippingBuffers.Id, so
        /// UpdateShippingBuffers must have created that table and its primary key first.
        /// </summary>
        private void UpdateBufferInShippingDocument(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "Buffer"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Buffer] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentBuffer] FOREIGN KEY ([Buffer]) REFERENCES [ShippingBuffers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ShippingBuffers with an identity key, a required Reference and an optional Name.
        /// After the primary key, a unique index on Reference is added, so two buffers can never
        /// share a reference.
        /// </summary>
        private void UpdateShippingBuffers(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingBuffers", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [ShippingBuffers] (
                    [Id] bigint IDENTITY (1,1) NOT NULL
                  , [Reference] nvarchar(255) NOT NULL
                  , [Name] nvarchar(255) NULL
                    );";
                command.ExecuteNonQuery();

                command.CommandText = "ALTER TABLE [ShippingBuffers] ADD CONSTRAINT [PK__ShippingBuffers__000000000000067F] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                // A second insert with a Reference already in the table is rejected by this index,
                // for example two rows both using the same reference text.
                command.CommandText = "CREATE UNIQUE INDEX [UQ__ShippingBuffers__0000000000000684] ON [ShippingBuffers] ([Reference] ASC);";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates LogisticUnitCounter with an identity Id and a required Value. The unique index
        /// on Value means two rows with Value 5 cannot both exist, so each counter value appears at
        /// most once.
        /// </summary>
        private void UpdateLogisticUnitCounter(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnitCounter", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [LogisticUnitCounter] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Value] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();

                command.CommandText = "ALTER TABLE [LogisticUnitCounter] ADD CONSTRAINT [PK__LogisticUnitCounter__000000000000066E] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                command.CommandText = "CREATE UNIQUE INDEX [UQ__LogisticUnitCounter__0000000000000673] ON [LogisticUnitCounter] ([Value] ASC);";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Status and Orgin to DeliveryDocumentPositions, both int NOT NULL DEFAULT 0. Each
        /// has its own check, so one can be added when the other is already present; existing
        /// positions read 0 in both.
        /// </summary>
        private void UpdateDeliveryDocumentPositionStatusOrgin(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocumentPositions", "Status"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [Status] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocumentPositions", "Orgin"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [Orgin] int NOT NULL DEFAULT 0";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable CorrectionDocument to DeliveryDocuments that refers to
        /// CorrectionDocuments.Id; documents with no correction keep NULL.
        /// </summary>
        private void UpdateDeliveryDocumentCorrectionDocument(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "CorrectionDocument"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [CorrectionDocument] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] ADD CONSTRAINT [FKDeliveryDocumentCorrectionDocument] FOREIGN KEY ([CorrectionDocument]) REFERENCES [CorrectionDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Applies the same nullable CorrectionDocument column and foreign key to
        /// ShippingDocuments; CorrectionDocuments must already exist for the constraint to be
        /// added.
        /// </summary>
        private void UpdateShippingDocumentCorrectionDocument(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "CorrectionDocument"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CorrectionDocument] bigint NULL";

                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentCorrectionDocument] FOREIGN KEY ([CorrectionDocument]) REFERENCES [CorrectionDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MaterialSells with net and gross prices as numeric(19,5) and four required
        /// foreign keys into Materials, Currencies, PriceGroups and TaxRates. Every referenced
        /// table must exist before this method runs. Each row must then name an existing material,
        /// currency, price group and tax rate, because none of the four columns allows NULL.
        /// </summary>
        private void UpdateMaterialSell(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialSells", "Id"))
            {
                IDbCommand command = CreateConnectionCommand(conn);

                command.CommandText = @"CREATE TABLE [MaterialSells] (
                     [Id] bigint IDENTITY (1,1) NOT NULL
                    , [PriceNetto] numeric(19,5) NOT NULL
                    , [PriceBrutto] numeric(19,5) NOT NULL
                    , [Material] bigint NOT NULL
                    , [Currency] bigint NOT NULL
                    , [PriceGroup] bigint NOT NULL
                    , [TaxRate] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();

                command.CommandText = "ALTER TABLE [MaterialSells] ADD CONSTRAINT [PK__MaterialSells__000000000000065A] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                // Each foreign key is its own statement after the primary key; because the whole
                // block is guarded by the Id check, a constraint missing from a table that already
                // exists will not be added by rerunning this method.
                command.CommandText = @"ALTER TABLE [MaterialSells] ADD CONSTRAINT [FKMaterialSellCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [MaterialSells] ADD CONSTRAINT [FKMaterialSellMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [MaterialSells] ADD CONSTRAINT [FKMaterialSellPriceGroup] FOREIGN KEY ([PriceGroup]) REFERENCES [PriceGroups]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [MaterialSells] ADD CONSTRAINT [FKMaterialSellTaxRate] FOREIGN KEY ([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }
    }
}
