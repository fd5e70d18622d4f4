/*
 * Brings a SQL Server-style database schema forward for invoices, documents and warehouse stock by
 * sending DDL statements over the given IDbConnection. Each private Update method does the same
 * thing: it calls ColumnExist for one table and column. Only when that returns false does it
 * create a command with CreateConnectionCommand and run one or more statements, reusing the
 * command by replacing CommandText. Because of foreign keys, call order matters: target tables
 * such as MeasurementUnits, TaxRates, ServiceItems, Materials and the document tables must exist
 * before the tables that reference them. Statements run one after another, so an exception from a
 * later statement leaves the earlier statements of that block applied.
 */
using ZalmeMex.Common;
using System.Data.SqlClient;
using NHibernate.Id.Enhanced;
using ZalmeMex.DataModel;
using ZalmeMex.Common.Helpers;
using System.Data;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Creates LotHistory with an identity key when ColumnExist reports no Id column there. The
        /// table has no foreign keys, so it does not depend on the order of the other Update
        /// methods.
        /// </summary>
        private void UpdateLotHistory(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LotHistory", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [LotHistory] (
                        [Id] bigint NOT NULL  IDENTITY (1,1)
                      , [Time] datetime NOT NULL
                      , [Number] nvarchar(100) NULL
                    );";
                cmd.ExecuteNonQuery();

                // The primary key is added as a second statement on the same command after the
                // table exists. Its constraint name is fixed, so running it again against the same
                // table would fail on the duplicate name; the Id guard above is what keeps it to
                // one run.
                cmd.CommandText = @"ALTER TABLE [LotHistory] ADD CONSTRAINT [PK__LotHistory__000000000000050F] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// ExternalName is nullable, so existing Materials rows need no default and simply hold
        /// NULL after the ALTER.
        /// </summary>
        private void UpdateExternalName(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "ExternalName"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [ExternalName] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Each of the four ShippingDocuments columns has its own guard and its own command. On a
        /// database that already has some of them, only the missing ones are added.
        /// </summary>
        private void UpdateShippingDocumentDetails(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "ShippingCompany"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ShippingCompany] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "Waybill"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Waybill] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "SalesChannel"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [SalesChannel] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "ExternalOrder"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ExternalOrder] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Mail and Login are checked and added independently, both as nullable nvarchar(255), so
        /// existing Recipients rows hold NULL for each.
        /// </summary>
        private void UpdateRecipient(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Recipients", "Mail"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Recipients] 
                                        ADD [Mail] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "Recipients", "Login"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Recipients] 
                                        ADD [Login] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds CorrectionTo as a nullable self-reference, letting one Invoices row point at
        /// another row's Id in the same table.
        /// </summary>
        private void UpdateCorrectionInvoice(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "CorrectionTo"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [CorrectionTo] bigint NULL";
                cmd.ExecuteNonQuery();
                // The key is added in the same guarded block right after the column. With ON
                // DELETE NO ACTION, deleting an invoice fails while another invoice still refers
                // to it through CorrectionTo. NULL values are not checked against Invoices.
                cmd.CommandText = "ALTER TABLE [Invoices] ADD CONSTRAINT [FKInvoiceCorrectionTo] FOREIGN KEY ([CorrectionTo]) REFERENCES [Invoices]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }
        private void UpdateInvoiceServiceTime(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "ServiceTime"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // A NOT NULL column added to a table that already has rows needs a default. SQL
                // Server fills every existing invoice with 1900-01-01 through the named
                // INVOICE_SERVICE_TIME constraint; without the DEFAULT clause, this ALTER fails on
                // a non-empty Invoices table.
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [ServiceTime] datetime NOT NULL 
                                        CONSTRAINT INVOICE_SERVICE_TIME DEFAULT '1900-01-01'";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Creates InOrder, which links a quantity of a material to a delivery document. Both link
        /// columns are NOT NULL, while Quantity may be NULL.
        /// </summary>
        private void UpdateInOrders(IDbConnection conn)
        {
            if (!ColumnExist(conn, "InOrder", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [InOrder] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Quantity] numeric(19,5) NULL
                    , [Material] bigint NOT NULL
                    , [DeliveryDocument] bigint NOT NULL
                        );";
                cmd.ExecuteNonQuery();
                                
                cmd.CommandText = "ALTER TABLE [InOrder] ADD CONSTRAINT [PK__InOrder__00000000000004F1] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // These two keys need DeliveryDocuments and Materials to exist with an Id column.
                // If either is absent, the ALTER fails after InOrder and its primary key have
                // already been created.
                cmd.CommandText = "ALTER TABLE [InOrder] ADD CONSTRAINT [FKInOrderDeliveryDocument] FOREIGN KEY ([DeliveryDocument]) REFERENCES [DeliveryDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [InOrder] ADD CONSTRAINT [FKInOrderMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Creates DbSettings, in which Name is an int rather than text and Value is required while
        /// DisplayName is optional.
        /// </summary>
        private void UpdateDbSettings(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DbSettings", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [DbSettings] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Name] int NOT NULL
                    , [DisplayName] nvarchar(255) NULL
                    , [Value] nvarchar(255) NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [DbSettings] ADD CONSTRAINT [PK__DbSettings__00000000000004DE] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // The unique index on Name allows at most one row per Name value. Inserting a
                // second row with an existing Name fails.
                cmd.CommandText = "CREATE UNIQUE INDEX [UQ__DbSettings__00000000000004E3] ON [DbSettings] ([Name] ASC);";
                cmd.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// Suppliers and Recipients each get their own guard, so the two PersonOnDocuments columns
        /// are added independently.
        /// </summary>
        private void UpdatePersonOnDocuments(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Suppliers", "PersonOnDocuments"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Suppliers] 
                                        ADD [PersonOnDocuments] nvarchar(100) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Recipients", "PersonOnDocuments"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Recipients] 
                                        ADD [PersonOnDocuments] nvarchar(100) NULL";
                cmd.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// The guard tests only Material, but the block also adds ServiceItem. A database that
        /// already has Material but lacks ServiceItem will not get ServiceItem from this method.
        /// </summary>
        private void UpdateInvoicePositions(IDbConnection conn)
        {
            if (!ColumnExist(conn, "InvoicePositions", "Material"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [InvoicePositions] 
                                        ADD [Material] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [InvoicePositions] 
                                        ADD [ServiceItem] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [InvoicePositions] ADD CONSTRAINT [FKInvoicePositionMaterial] FOREIGN KEY " +
                                  "([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                // This key targets ServiceItems, so UpdateServiceItem must have created that table
                // before this method runs, or the block fails after both columns were added.
                cmd.CommandText = "ALTER TABLE [InvoicePositions] ADD CONSTRAINT [FKInvoicePositionServiceItem] FOREIGN KEY " +
                                  "([ServiceItem]) REFERENCES [ServiceItems]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ServiceItems; every row must carry a measurement unit and a tax rate, while
        /// UserComment may be NULL.
        /// </summary>
        private void UpdateServiceItem(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ServiceItems", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [ServiceItems] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(1000) NOT NULL
                    , [SingleUnitPrice] numeric(19,5) NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    , [Removed] bit NOT NULL
                    , [MeasurementUnit] bigint NOT NULL
                    , [TaxRate] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [ServiceItems] ADD CONSTRAINT [PK__ServiceItems__00000000000003CF] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // Both keys need MeasurementUnits and TaxRates to exist first, so
                // UpdateMeasurementUnits has to run before this method.
                cmd.CommandText = "ALTER TABLE [ServiceItems] ADD CONSTRAINT [FKServiceItemMeasurementUnit] FOREIGN KEY " + 
                                  "([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [ServiceItems] ADD CONSTRAINT [FKServiceItemTaxRate] FOREIGN KEY " +
                                  "([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// AmountPaid is nullable, so existing invoices hold NULL here rather than zero.
        /// </summary>
        private void UpdateInvoicesPaid(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "AmountPaid"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [AmountPaid] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds eight independently guarded nullable amount columns. Invoices gets only SumNetto
        /// and SumBrutto, while DeliveryDocuments and ShippingDocuments also get the two planned
        /// sums.
        /// </summary>
        private void UpdateSumOnDocuments(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "SumNetto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // numeric(19,5) keeps five digits after the decimal point and fourteen before it,
                // so the largest storable value is 99999999999999.99999. A value with more integer
                // digits raises an overflow error on write.
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [SumNetto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Invoices", "SumBrutto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [SumBrutto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocuments", "SumNetto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [SumNetto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocuments", "SumBrutto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [SumBrutto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocuments", "PlannedSumNetto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [PlannedSumNetto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocuments", "PlannedSumBrutto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [PlannedSumBrutto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingDocuments", "SumNetto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [SumNetto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingDocuments", "SumBrutto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [SumBrutto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingDocuments", "PlannedSumNetto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [PlannedSumNetto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingDocuments", "PlannedSumBrutto"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [PlannedSumBrutto] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Creates MaterialGroups and attaches Materials to it in one guarded block. The guard
        /// tests only MaterialGroups.Id, not Materials.MaterialGroup.
        /// </summary>
        private void UpdateMaterialGroups(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialGroups", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [MaterialGroups] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    , [Description2] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MaterialGroups] ADD CONSTRAINT [PK__MaterialGroups__0000000000000497] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // Reference must be unique across groups; Name has no such index and may repeat.
                cmd.CommandText = "CREATE UNIQUE INDEX [UQ__MaterialGroups__000000000000049C] ON [MaterialGroups] ([Reference] ASC);";
                cmd.ExecuteNonQuery();

                // The new Materials column is nullable, so existing materials start with NULL. The
                // foreign key that follows checks only non-NULL values and therefore accepts them.
                cmd.CommandText = "ALTER TABLE [Materials] ADD [MaterialGroup] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [Materials] ADD CONSTRAINT [FKMaterialMaterialGroup] FOREIGN KEY ([MaterialGroup]) " +
                                  "REFERENCES [MaterialGroups]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Creates MeasurementUnits, seeds one row, and then adds a required MeasurementUnit link
        /// to Materials and to three position tables, all under the one MeasurementUnits.Id guard.
        /// </summary>
        private void UpdateMeasurementUnits(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MeasurementUnits", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [MeasurementUnits] (
                   [Id] bigint NOT NULL  IDENTITY (1,1)
                 , [Name] nvarchar(20) NOT NULL
                 , [Details] nvarchar(100) NULL
                  );";
                cmd.ExecuteNonQuery();
                
                cmd.CommandText = "ALTER TABLE [MeasurementUnits] ADD CONSTRAINT [PK__MeasurementUnits__00000000000000F5] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // This insert must come before the columns below. On the freshly created IDENTITY
                // (1,1) table, this first row gets Id 1, which is exactly the value that the
                // DEFAULT 1 columns give every existing row.
                cmd.CommandText = @"INSERT INTO [MeasurementUnits]
                       ([Name]
                       ,[Details])
                 VALUES
                       ('szt.'
                       ,'sztuka');";
                cmd.ExecuteNonQuery();

                // Adding a NOT NULL column with DEFAULT 1 fills existing materials with 1. The
                // foreign key that follows then finds Id 1 in MeasurementUnits and succeeds;
                // without the seeded row, it would fail on any table that already had rows.
                cmd.CommandText = "ALTER TABLE [Materials] ADD [MeasurementUnit] bigint NOT NULL DEFAULT 1";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [Materials] ADD CONSTRAINT [FKMaterialMeasurementUnit] FOREIGN KEY " +
                                  "([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                // The same column-and-key pair is repeated for DeliveryDocumentPositions,
                // ShippingDocumentPositions and InvoicePositions, each of which must already
                // exist. These defaults are unnamed, unlike INVOICE_SERVICE_TIME, so SQL Server
                // generates their constraint names.
                cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD [MeasurementUnit] bigint NOT NULL DEFAULT 1";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [DeliveryDocumentPositions] ADD CONSTRAINT [FKDeliveryDocumentPositionsMeasurementUnit]" + 
                                  " FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [ShippingDocumentPositions] ADD [MeasurementUnit] bigint NOT NULL DEFAULT 1";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [ShippingDocumentPositions] ADD CONSTRAINT [FKShippingDocumentPositionsMeasurementUnit]" + 
                                  " FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [InvoicePositions] ADD [MeasurementUnit] bigint NOT NULL DEFAULT 1";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [InvoicePositions] ADD CONSTRAINT [FKInvoicePositionMeasurementUnit]" + 
                                  " FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// Creates Reservation, which ties a material quantity to a shipping document. Materials
        /// and ShippingDocuments must exist before the two foreign keys run.
        /// </summary>
        private void UpdateReservation(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Reservation", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [Reservation] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Quantity] numeric(19,5) NULL
                    , [Material] bigint NOT NULL
                    , [ShippingDocument] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [Reservation] ADD CONSTRAINT [PK__Reservation__0000000000000471] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [Reservation] ADD CONSTRAINT [FKReservationMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [Reservation] ADD CONSTRAINT [FKReservationShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Creates two tables, each under its own guard. The order inside the method matters
        /// because WarehouseTakingPositions references WarehouseTakings.
        /// </summary>
        private void UpdateWarehouseTakings(IDbConnection conn)
        {
            if (!ColumnExist(conn, "WarehouseTakings", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // Both document links are nullable, so a row may refer to a delivery document, a
                // shipping document, both or neither; the keys check only non-NULL values.
                cmd.CommandText = @"CREATE TABLE [WarehouseTakings] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [DeliveryDocument] bigint NULL
                    , [ShippingDocument] bigint NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [WarehouseTakings] ADD CONSTRAINT [PK__WarehouseTakings__0000000000000463] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [WarehouseTakings] ADD CONSTRAINT [FKWarehouseTakingDeliveryDocument] FOREIGN KEY ([DeliveryDocument]) REFERENCES [DeliveryDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [WarehouseTakings] ADD CONSTRAINT [FKWarehouseTakingShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }

            // This guard is independent of the first. If WarehouseTakings already had Id and the
            // first block was skipped, this block still runs and its last key relies on that
            // existing table.
            if (!ColumnExist(conn, "WarehouseTakingPositions", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);               
                cmd.CommandText = @"CREATE TABLE [WarehouseTakingPositions] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Quantity] numeric(19,5) NOT NULL
                    , [Material] bigint NOT NULL
                    , [Place] bigint NOT NULL
                    , [WarehouseTaking] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [WarehouseTakingPositions] ADD CONSTRAINT [PK__WarehouseTakingPositions__0000000000000457] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [WarehouseTakingPositions] ADD CONSTRAINT [FKWarehouseTakingPositionMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                // Places must already exist with an Id column. Otherwise this statement fails
                // after WarehouseTakingPositions and its Material key were created.
                cmd.CommandText = "ALTER TABLE [WarehouseTakingPositions] ADD CONSTRAINT [FKWarehouseTakingPositionPlace] FOREIGN KEY ([Place]) REFERENCES [Places]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [WarehouseTakingPositions] ADD CONSTRAINT [FKWarehouseTakingPositionWarehouseTaking] FOREIGN KEY ([WarehouseTaking]) REFERENCES [WarehouseTakings]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the movement document header table and its positions table, each under its own
        /// guard. Headers come first because the positions table's last foreign key points at them.
        /// </summary>
        private void UpdateMovements(IDbConnection conn)
        {
            if(!ColumnExist(conn, "MovementDocuments", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [MovementDocuments] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                        , [Number] nvarchar(255) NOT NULL
                        , [DocumentDate] datetime NOT NULL
                        , [MovementDocumentType] int NOT NULL
                        , [UserComment] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MovementDocuments] ADD CONSTRAINT [PK__MovementDocuments__000000000000042E] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // Number is unique across movement documents, so a second document with an
                // existing Number cannot be stored.
                cmd.CommandText = " CREATE UNIQUE INDEX [UQ__MovementDocuments__0000000000000433] ON [MovementDocuments] ([Number] ASC);";
                cmd.ExecuteNonQuery();
            }

            if(!ColumnExist(conn, "MovementDocumentPositions", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // Each position references Places twice, once through SourcePlace_id and once
                // through DestinationPlace_id. Both are required, and nothing in this schema stops
                // them from holding the same place Id.
                cmd.CommandText = @"CREATE TABLE [MovementDocumentPositions] (
                  [Id] bigint NOT NULL  IDENTITY (1,1)
                , [Quantity] numeric(19,5) NOT NULL
                , [UserComment] nvarchar(1000) NULL
                , [MovementDocument] bigint NOT NULL
                , [Material] bigint NOT NULL
                , [SourcePlace_id] bigint NOT NULL
                , [DestinationPlace_id] bigint NOT NULL
                );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MovementDocumentPositions] ADD CONSTRAINT [PK__MovementDocumentPositions__0000000000000447] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MovementDocumentPositions] ADD CONSTRAINT [FKMaterialDestinationPlace] FOREIGN KEY ([DestinationPlace_id]) REFERENCES [Places]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MovementDocumentPositions] ADD CONSTRAINT [FKMaterialSourcePlace] FOREIGN KEY ([SourcePlace_id]) REFERENCES [Places]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MovementDocumentPositions] ADD CONSTRAINT [FKMovementDocumentPositionMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MovementDocumentPositions] ADD CONSTRAINT [FKMovementDocumentPositionMovementDocument] FOREIGN KEY ([MovementDocument]) REFERENCES [MovementDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Both quantity columns are nullable and guarded separately, so existing materials get
        /// NULL for each.
        /// </summary>
        private void UpdateMinimalStates(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "MinQuantity"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [MinQuantity] NUMERIC(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Materials", "MaxQuantity"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [MaxQuantity] NUMERIC(19,5) NULL";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Adds PriceBefore and PriceAfter to both the current and the archival stock-taking
        /// position tables, each column under its own guard.
        /// </summary>
        private void UpdateStockTaking(IDbConnection conn)
        {
            if (!ColumnExist(conn, "StockTakingDocumentPositions", "PriceBefore"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] 
                                        ADD [PriceBefore] NUMERIC(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "StockTakingDocumentPositions", "PriceAfter"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [StockTakingDocumentPositions] 
                                        ADD [PriceAfter] NUMERIC(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "PriceBefore"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [PriceBefore] NUMERIC(19,5) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "PriceAfter"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [PriceAfter] NUMERIC(19,5) NULL";
                cmd.ExecuteNonQuery();

                // These two ALTER COLUMN statements share the PriceAfter guard, so they run only
                // in the pass that adds ArchivalStockTakingDocumentPositions.PriceAfter. Both
                // columns must already exist, or the block fails after PriceAfter has been added.
                IDbCommand cmd1 = CreateConnectionCommand(conn);
                cmd1.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ALTER COLUMN [PlaceBeforeReference] NVARCHAR(255) NULL";
                cmd1.ExecuteNonQuery();

                IDbCommand cmd2 = CreateConnectionCommand(conn);
                cmd2.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ALTER COLUMN [MaterialBeforeReference] NVARCHAR(255) NULL";
                cmd2.ExecuteNonQuery();
            }

            // Unit has its own guard, so it is added even when the PriceAfter block was skipped.
            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "Unit"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [Unit] NVARCHAR(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds InvoiceType as a required integer. Existing invoices get 0 through the named
        /// INVOICE_TYPE default; without that default, the ALTER would fail on a non-empty Invoices
        /// table.
        /// </summary>
        private void UpdateInvoices(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "InvoiceType"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [InvoiceType] INTEGER NOT NULL
                                        CONSTRAINT INVOICE_TYPE DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
