/*
 * Brings an existing database schema forward by creating tables and adding columns, indexes and
 * foreign keys to tables that are already there. The methods ask ColumnExist whether a marker
 * column is present, and only when it is reported missing do they build a command with
 * CreateConnectionCommand and send DDL statements through it, each with its own ExecuteNonQuery. A
 * table counts as present when its Id column is reported, so a create branch runs only while that
 * column is absent. Because many statements add foreign keys, call order matters: referenced
 * tables such as Currencies, ProductionDocuments or CorrectionDocuments must exist, with their
 * primary keys, before the methods that point at them run.
 */
using NHibernate;
using NHibernate.Engine;
using NHibernate.Linq;
using NHibernate.Linq.Visitors.ResultOperatorProcessors;
using NHibernate.Mapping.ByCode;
using NHibernate.Metadata;
using NHibernate.Persister.Entity;
using NHibernate.Type;
using NHibernate.Util;
using Serilog;
using System.Data;
using ZalmeMex.DataModel;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Adds a nullable Currency column to ProductionDocuments and links it to Currencies, so
        /// UpdateProductionDocument and UpdateCurrencies must both have run first, otherwise the
        /// ALTER or the constraint fails on a missing table.
        /// </summary>
        private void UpdateProductionDocumentCurrency(IDbConnection conn)
        {
            // Only the Currency column is checked; if the column was added but the constraint
            // statement then failed, a later call sees the column and skips the constraint.
            if (!ColumnExist(conn, "ProductionDocuments", "Currency"))
            {
                var cmd = CreateConnectionCommand(conn);

                // The column is added as NULL so existing production documents stay valid without
                // needing a currency value.
                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [Currency] bigint NULL";
                cmd.ExecuteNonQuery();

                // The key must follow the column add because it names [Currency]; NO ACTION stops
                // a currency from being deleted or having its Id changed while a production
                // document still points at it, and a NULL Currency is not checked against
                // Currencies.
                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD CONSTRAINT [FKProductionDocumentCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ShippedUnitsValue as numeric(19,5), which holds up to 14 digits before the decimal
        /// point and 5 after, for example 12345678901234.12345.
        /// </summary>
        private void UpdateShippingDocumentPositionShippedUnitsValue(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentPositions", "ShippedUnitsValue"))
            {
                var cmd = CreateConnectionCommand(conn);
                // NOT NULL together with DEFAULT 0 lets the ALTER succeed on a table that already
                // has rows: each existing position receives 0 instead of breaking the NOT NULL
                // rule.
                cmd.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [ShippedUnitsValue] numeric(19,5) NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable MachinesTotalTime to Materials; existing materials get NULL rather than
        /// 0, so readers must treat NULL as no value.
        /// </summary>
        private void UpdateMaterialMachinesTotalTime(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "MachinesTotalTime"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [MachinesTotalTime] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable InvoiceNumber of up to 255 characters to DeliveryDocuments, with no key
        /// or index, so duplicate numbers are accepted.
        /// </summary>
        private void UpdateDeliveryDocumentInvoiceNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "InvoiceNumber"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [InvoiceNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the PriceGroups table when ColumnExist reports no Id column for it, then adds
        /// its primary key and a uniqueness rule on Reference.
        /// </summary>
        private void UpdatePriceGroups(IDbConnection conn)
        {
            if (!ColumnExist(conn, "PriceGroups", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // IDENTITY (1,1) makes the database assign Id values starting at 1 and rising by
                // 1, so inserts must not supply Id.
                cmd.CommandText = @"CREATE TABLE [PriceGroups] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    , [Description2] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();

                // The primary key is added as its own statement once CREATE TABLE has succeeded;
                // Id is then the column any foreign key to PriceGroups can reference.
                cmd.CommandText = @"ALTER TABLE [PriceGroups] ADD CONSTRAINT [PK__PriceGroups__0000000000099497] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // The unique index rejects a second price group with the same Reference; the table
                // was just created empty, so building the index cannot meet existing duplicates,
                // while Name has no such rule and may repeat.
                cmd.CommandText = @"CREATE UNIQUE INDEX [UQ__PriceGroups__000000000009949C] ON [PriceGroups] ([Reference] ASC);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable CreateDate to LogisticUnits; rows that existed before the change get
        /// NULL.
        /// </summary>
        private void UpdateLogisticUnitCreateDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnits", "CreateDate"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [CreateDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates CorrectionDocumentPositions with keys to Materials, MeasurementUnits, TaxRates
        /// and CorrectionDocuments; UpdateCorrectionDocuments must run before this, because the
        /// last constraint references that table.
        /// </summary>
        private void UpdateCorrectionDocumentPositions(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CorrectionDocumentPositions", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // Material, CorrectionDocument, TaxRate and MeasurementUnit are NOT NULL, so every
                // position must name all four; DiscountPercent and SingleUnitPriceBeforeDiscount
                // are NOT NULL with no default, so inserts must set them explicitly.
                cmd.CommandText = @"CREATE TABLE [CorrectionDocumentPositions] (
                 [Id] bigint IDENTITY (1,1) NOT NULL
                , [Quantity] numeric(19,5) NULL
                , [PlannedQuantity] numeric(19,5) NULL
                , [SingleUnitPrice] numeric(19,5) NULL
                , [UserComment] nvarchar(1000) NULL
                , [DiscountPercent] numeric(19,5) NOT NULL
                , [SingleUnitPriceBeforeDiscount] numeric(19,5) NOT NULL
                , [Material] bigint NOT NULL
                , [CorrectionDocument] bigint NOT NULL
                , [TaxRate] bigint NOT NULL
                , [MeasurementUnit] bigint NOT NULL
                );";
                cmd.ExecuteNonQuery();

                // Each constraint runs as its own statement, so a failure part way leaves the
                // earlier ones in place, and because Id now exists a repeat call skips the rest of
                // this block.
                cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD CONSTRAINT [PK__CorrectionDocumentPositions__0000000000000629] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD CONSTRAINT [FKCorrectionDocumentPositionMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD CONSTRAINT [FKCorrectionDocumentPositionMeasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD CONSTRAINT [FKCorrectionDocumentPositionTaxRate] FOREIGN KEY ([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD CONSTRAINT [FKSCorrectionDocumentPositionCorrectionDocument] FOREIGN KEY ([CorrectionDocument]) REFERENCES [CorrectionDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Creates CorrectionDocuments with a unique Number and optional links to a recipient, a
        /// supplier, a shipping document and a delivery document.
        /// </summary>
        private void UpdateCorrectionDocuments(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CorrectionDocuments", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // Status is a required int; Recipient, Supplier, ShippingDocument and
                // DeliveryDocument are nullable, so a correction may reference any subset of them,
                // including none.
                cmd.CommandText = @"CREATE TABLE [CorrectionDocuments] (
                    [Id] bigint IDENTITY (1,1) NOT NULL
                , [Number] nvarchar(255) NOT NULL
                , [PlannedDate] datetime NULL
                , [ClosureDate] datetime NULL
                , [LastOperationDate] datetime NULL
                , [Status] int NOT NULL
                , [UserComment] nvarchar(1000) NULL
                , [SumNetto] numeric(19,5) NULL
                , [SumBrutto] numeric(19,5) NULL
                , [PlannedSumNetto] numeric(19,5) NULL
                , [PlannedSumBrutto] numeric(19,5) NULL
                , [Recipient] bigint NULL
                , [Supplier] bigint NULL
                , [ShippingDocument] bigint NULL
                , [DeliveryDocument] bigint NULL
                );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD CONSTRAINT [PK__CorrectionDocuments__0000000000000608] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // The unique index on Number makes inserting a second correction document with the
                // same Number fail.
                cmd.CommandText = @"CREATE UNIQUE INDEX [UQ__CorrectionDocuments__000000000000060D] ON [CorrectionDocuments] ([Number] ASC);";
                cmd.ExecuteNonQuery();

                // The four foreign keys need DeliveryDocuments, Recipients, ShippingDocuments and
                // Suppliers to exist already; NO ACTION blocks deleting any of those rows while a
                // correction refers to it.
                cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD CONSTRAINT [FKCorrectionDocumentDeliveryDocument] FOREIGN KEY ([DeliveryDocument]) REFERENCES [DeliveryDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD CONSTRAINT [FKCorrectionDocumentRecipient] FOREIGN KEY ([Recipient]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD CONSTRAINT [FKCorrectionDocumentShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD CONSTRAINT [FKCorrectionDocumentSupplier] FOREIGN KEY ([Supplier]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds CustomerDate and CreateDate to ProductionDocuments under two separate checks, so
        /// one column being present does not stop the other from being added.
        /// </summary>
        private void UpdateProductionDocumentDates(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "CustomerDate"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [CustomerDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }

            // A fresh command is created here because the cmd from the first block is scoped to
            // that if.
            if (!ColumnExist(conn, "ProductionDocuments", "CreateDate"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [CreateDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Comment of up to 2000 characters to Materials.
        /// </summary>
        private void UpdateMaterialComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "Comment"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Comment] nvarchar(2000) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds SumNetto and SumBrutto to ProductionDocuments, gated only on SumNetto; if SumBrutto
        /// already exists without SumNetto, the second ALTER fails because the column is already
        /// there.
        /// </summary>
        private void UpdateProductionDocumentValue(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "SumNetto"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [SumNetto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [SumBrutto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// RenameTable is called on every call, ahead of the column check, so the check and the
        /// ALTER below address the table under the name ProductionDocumentPositions.
        /// </summary>
        private void UpdateProductionDocumentPositionPrice(IDbConnection conn)
        {
            RenameTable(conn, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");

            // SingleUnitPrice is nullable, so positions that existed before carry NULL rather than
            // a price of 0.
            if (!ColumnExist(conn, "ProductionDocumentPositions", "SingleUnitPrice"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] 
                                        ADD [SingleUnitPrice] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable CustomerNumber text column to ProductionDocuments, without an index, so
        /// values need not be unique.
        /// </summary>
        private void UpdateProductionDocumentCustomerNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "CustomerNumber"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [CustomerNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds IndexCol and Inactive to Materials, gated only on IndexCol, so the two columns are
        /// expected to appear together.
        /// </summary>
        private void UpdateMaterialIndex(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "IndexCol"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [IndexCol] nvarchar(100) NULL";
                cmd.ExecuteNonQuery();

                // Inactive is NOT NULL with DEFAULT 0, so every existing material starts with bit
                // 0, and new rows that omit the column get 0 as well.
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Inactive] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Owner to ProductionDocuments with a foreign key to Users; the key requires the
        /// Users table and blocks deleting a user who still owns a production document.
        /// </summary>
        private void UpdateProductionDocumentOwner(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "Owner"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [Owner] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD CONSTRAINT [FKProductionDocumentOwner] FOREIGN KEY ([Owner]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the IsOnMachines flag to Materials; DEFAULT 0 fills existing rows so the NOT NULL
        /// rule holds.
        /// </summary>
        private void UpdateMaterialMachines(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "IsOnMachines"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [IsOnMachines] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates two tables in one guarded block, Machines and MaterialMachines; only Machines.Id
        /// is checked, so MaterialMachines is created only in the same call that creates Machines.
        /// </summary>
        private void UpdateMachines(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Machines", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // Reference is required and, through the unique index below, must differ between
                // machines; Name is optional.
                cmd.CommandText = @"CREATE TABLE [Machines] (
                     [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [Machines] ADD CONSTRAINT [PK__Machines__00000000000005BB] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"CREATE UNIQUE INDEX [UQ__Machines__00000000000005C0] ON [Machines] ([Reference] ASC);";
                cmd.ExecuteNonQuery();

                // Quantity is required while Material and Machine are nullable, so a link row may
                // leave either side empty, and nothing prevents two rows for the same material and
                // machine.
                cmd.CommandText = @"CREATE TABLE [MaterialMachines] (
                 [Id] bigint IDENTITY (1,1) NOT NULL
                , [Quantity] numeric(19,5) NOT NULL
                , [Material] bigint NULL
                , [Machine] bigint NULL
                );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [MaterialMachines] ADD CONSTRAINT [PK__MaterialMachines__00000000000005CE] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // Machines must already carry its primary key here, since a foreign key can only
                // reference a primary key or unique column; the same holds for Materials.Id in the
                // next statement.
                cmd.CommandText = @"ALTER TABLE [MaterialMachines] ADD CONSTRAINT [FKMaterialMachineMachine] FOREIGN KEY ([Machine]) REFERENCES [Machines]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [MaterialMachines] ADD CONSTRAINT [FKMaterialMachineMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ProductionDocumentPosition to ShippingDocuments as a plain nullable bigint; no
        /// foreign key is created, so the database does not check that the value names an existing
        /// production position.
        /// </summary>
        private void UpdateShippingDocumentProductionDocumentPosition(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "ProductionDocumentPosition"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ProductionDocumentPosition] bigint NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same shape as the shipping document column: a nullable bigint with no constraint, so
        /// deleting a production position is not blocked by delivery documents that still hold its
        /// Id.
        /// </summary>
        private void UpdateDeliveryDocumentProductionDocumentPosition(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "ProductionDocumentPosition"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [ProductionDocumentPosition] bigint NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ProductionDocumentPositions with required links to a production document, a
        /// material and a measurement unit.
        /// </summary>
        private void UpdateProductionDocumentPosition(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocumentPositions", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // This statement has no SingleUnitPrice; UpdateProductionDocumentPositionPrice
                // adds it, so both must run for the full column set.
                cmd.CommandText = @"CREATE TABLE [ProductionDocumentPositions] (
                     [Id] bigint IDENTITY (1,1) NOT NULL
                    , [PlannedQuantity] numeric(19,5) NULL
                    , [Quantity] numeric(19,5) NULL
                    , [PlannedDate] datetime NULL
                    , [ClosureDate] datetime NULL
                    , [Status] int NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    , [ProductionDocument] bigint NOT NULL
                    , [Material] bigint NOT NULL
                    , [MeasurementUnit] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] ADD CONSTRAINT [PK__ProductionDocumentPositions__0000000000000594] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
            
                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] ADD CONSTRAINT [FKProductionDocumentPositionMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                // This key needs ProductionDocuments with its primary key, so
                // UpdateProductionDocument must run before this method.
                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] ADD CONSTRAINT [FKProductionDocumentPositionProductionDocument] FOREIGN KEY ([ProductionDocument]) REFERENCES [ProductionDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] ADD CONSTRAINT [FKProductionDocumentPositionsMeasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ProductionDocuments with a unique Number and an optional Recipient; Currency,
        /// Owner, dates, customer number and sums come from the other ProductionDocument methods,
        /// which must therefore run after this one.
        /// </summary>
        private void UpdateProductionDocument(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // Status and Kind are required ints with no default, so every insert must set
                // them.
                cmd.CommandText = @"CREATE TABLE [ProductionDocuments] (
                        [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Number] nvarchar(255) NOT NULL
                        , [PlannedDate] datetime NULL
                        , [ClosureDate] datetime NULL
                        , [Status] int NOT NULL
                        , [Kind] int NOT NULL
                        , [UserComment] nvarchar(1000) NULL
                        , [Recipient] bigint NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD CONSTRAINT [PK__ProductionDocuments__00000000000005AA] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // The unique index makes the database reject two production documents with the
                // same Number.
                cmd.CommandText = @"CREATE UNIQUE INDEX [UQ__ProductionDocuments__00000000000005AF] ON [ProductionDocuments] ([Number] ASC);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] ADD CONSTRAINT [FKProductionDocumentRecipient] FOREIGN KEY ([Recipient]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable ExchangeRateDate to Invoices under its own check, so it is added even
        /// where the Currency column already exists.
        /// </summary>
        private void UpdateInvoiceExchangeDateRate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "ExchangeRateDate"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [ExchangeRateDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MaterialRecipes and adds HasChildren to Materials under two independent checks,
        /// so either part is added on its own when missing.
        /// </summary>
        private void UpdateMaterialReceipe(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialRecipes", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // Product and Raw are both required and both reference Materials; for example, a
                // row with Product 7, Raw 3 and Quantity 2.5 needs Materials rows with Id 7 and 3,
                // otherwise the insert fails.
                cmd.CommandText = @"CREATE TABLE [MaterialRecipes] (
                             [Id] bigint IDENTITY (1,1) NOT NULL
                            , [Quantity] numeric(19,5) NOT NULL
                            , [Product] bigint NOT NULL
                            , [Raw] bigint NOT NULL
                            );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [MaterialRecipes] ADD CONSTRAINT [PK__MaterialRecipes__0000000000000574] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [MaterialRecipes] ADD CONSTRAINT [FKMaterialReceipeProduct] FOREIGN KEY ([Product]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [MaterialRecipes] ADD CONSTRAINT [FKMaterialReceipeRaw] FOREIGN KEY ([Raw]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }

            // HasChildren is NOT NULL with DEFAULT 0, so every existing material reads 0 until
            // something sets it.
            if (!ColumnExist(conn, "Materials", "HasChildren"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [HasChildren] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ExchangeRates; each row needs a Currency, a Rate and a RateDate, while Source is
        /// optional.
        /// </summary>
        private void UpdateExchangeRates(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ExchangeRates", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // Rate is numeric(19,5), so a value is kept to five decimal places; 4.123456 is
                // stored as 4.12346.
                cmd.CommandText = @"CREATE TABLE [ExchangeRates] (
                     [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Source] nvarchar(255) NULL
                    , [Rate] numeric(19,5) NOT NULL
                    , [RateDate] datetime NOT NULL
                    , [Currency] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ExchangeRates] ADD CONSTRAINT [PK__ExchangeRates__0000000000000564] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // Currencies must already exist with its primary key, so UpdateCurrencies comes
                // first; there is no unique rule on Currency and RateDate, so several rates for
                // the same currency and date are accepted.
                cmd.CommandText = @"ALTER TABLE [ExchangeRates] ADD CONSTRAINT [FKExchangeRateCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Currency with its foreign key, ExchangeRate and ExchangeDetails to Invoices, all
        /// gated on the Currency column alone.
        /// </summary>
        private void UpdateInvoiceCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "Currency"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [Currency] bigint NULL";
                cmd.ExecuteNonQuery();

                // The constraint requires the Currencies table; a NULL Currency is allowed and not
                // checked.
                cmd.CommandText = @"ALTER TABLE [Invoices] ADD CONSTRAINT [FKInvoiceCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                // ExchangeRate is a nullable numeric(19,5), the same precision as
                // ExchangeRates.Rate, so a rate copied from there fits without loss.
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [ExchangeRate] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [ExchangeDetails] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates Currencies with a required Symbol that the unique index keeps distinct, and an
        /// optional Name; several methods reference Currencies.Id, so this must run before them.
        /// </summary>
        private void UpdateCurrencies(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Currencies", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [Currencies] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Symbol] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NULL
                       );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [Currencies] ADD CONSTRAINT [PK__Currencies__0000000000000549] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"CREATE UNIQUE INDEX [UQ__Currencies__000000000000054E] ON [Currencies] ([Symbol] ASC);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds DocumentDiscount to ShippingDocuments as a required numeric defaulting to 0, so
        /// existing documents read a discount value of 0.
        /// </summary>
        private void UpdateShippingDocumentDiscountPercent(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "DocumentDiscount"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [DocumentDiscount] numeric(19,5) NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds SingleUnitPriceBeforeDiscount and DiscountPercent to ShippingDocumentPositions,
        /// each under its own check, both NOT NULL with DEFAULT 0 so existing positions get 0 in
        /// each.
        /// </summary>
        private void UpdateShippingDocumentPositionDiscount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentPositions", "SingleUnitPriceBeforeDiscount"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [SingleUnitPriceBeforeDiscount] numeric(19,5) NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingDocumentPositions", "DiscountPercent"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [DiscountPercent] numeric(19,5) NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a Discounted bit to ShippingDocuments; existing rows receive 0.
        /// </summary>
        private void UpdateShippingDocumentDiscount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "Discounted"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Discounted] bit NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same Discounted flag to Invoices: a NOT NULL bit with DEFAULT 0.
        /// </summary>
        private void UpdateInvoiceDiscount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "Discounted"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [Discounted] bit NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same two discount columns to InvoicePositions that the shipping positions get,
        /// each checked and added separately, with existing rows set to 0.
        /// </summary>
        private void UpdateInvoicePositionDiscount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "InvoicePositions", "SingleUnitPriceBeforeDiscount"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [InvoicePositions] 
                                        ADD [SingleUnitPriceBeforeDiscount] numeric(19,5) NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "InvoicePositions", "DiscountPercent"))
            {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [InvoicePositions] 
                                        ADD [DiscountPercent] numeric(19,5) NOT NULL 
                                        DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Supplier to Materials with a foreign key to Suppliers, which must
        /// already exist; a supplier still linked from a material cannot be deleted.
        /// </summary>
        private void UpdateMaterialSupplier(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "Supplier"))
            {
                var cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Materials] ADD [Supplier] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [Materials] ADD CONSTRAINT [FKMaterialSupplier] FOREIGN KEY ([Supplier]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates LogisticUnitHistory with foreign keys to LotHistory, Materials and Places.
        /// </summary>
        private void UpdateLogisticUnitHistory(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnitHistory", "Id"))
            {
                var cmd = CreateConnectionCommand(conn);
                // LogisticUnitId is a required bigint with no foreign key, so history rows can
                // outlive the logistic unit they name; Blocked and Removed are required bits with
                // no default, so inserts must set both.
                cmd.CommandText = @"CREATE TABLE [LogisticUnitHistory] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Time] datetime NOT NULL
                    , [LogisticUnitId] bigint NOT NULL
                    , [Reference] nvarchar(100) NOT NULL
                    , [Quantity] numeric(19,5) NULL
                    , [SingleUnitPrice] numeric(19,5) NULL
                    , [Blocked] bit NOT NULL
                    , [Removed] bit NOT NULL
                    , [ExpirationTimePeriod] int NULL
                    , [Place] bigint NULL
                    , [Material] bigint NULL
                    , [LotHistory] bigint NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD CONSTRAINT [PK__LogisticUnitHistory__000000000000052D] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // LotHistory and Places must already exist with primary keys; Place, Material and
                // LotHistory are nullable, so a history row may leave any of them empty.
                cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD CONSTRAINT [FKLogisticUnitHistoryLotHistory] FOREIGN KEY ([LotHistory]) REFERENCES [LotHistory]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD CONSTRAINT [FKLogisticUnitHistoryMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] ADD CONSTRAINT [FKLogisticUnitHistoryPlace] FOREIGN KEY ([Place]) REFERENCES [Places]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
