/*
 * Brings an existing database schema forward by adding columns, tables, primary keys, foreign keys
 * and one unique index. The areas covered are production machines, regions, mail templates,
 * courier and shipping documents, material links and completion deliveries. Each private method
 * first calls ColumnExist, and its ALTER or CREATE statements run only when the probed column is
 * missing, so they are skipped on later passes. Statements run through a command from
 * CreateConnectionCommand on the connection each method is handed. A table counts as present once
 * its Id column exists. Several methods add foreign keys to tables created by other methods here,
 * so the table named in a REFERENCES clause must exist before the method adding that key runs.
 */
using System.Data;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Adds two machine-reference text columns to ProductionDocuments and two to
        /// ProductionDocumentPositions, with a RenameTable step between the pairs. Each column has
        /// its own existence check, so a run that stopped partway is completed on the next run
        /// instead of failing on a column that is already there.
        /// </summary>
        private void UpdateProductionDocumentMachineReferences(IDbConnection conn)
        {
            // The new columns are nullable, so existing rows simply hold NULL and no default is
            // needed; nvarchar(255) caps each reference at 255 characters.
            if (!ColumnExist(conn, "ProductionDocuments", "CurrentMachineReference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [CurrentMachineReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ProductionDocuments", "LastMachineReference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [LastMachineReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }

            // RenameTable gets the old table name as written, the target name and "Id". The checks
            // below already use the target name, so they depend on this call leaving a table under
            // ProductionDocumentPositions; the foreign key in UpdateProductionPositionMachines
            // references that name too.
            RenameTable(conn, "PruductionDocumentPositions", "ProductionDocumentPositions", "Id");

            if (!ColumnExist(conn, "ProductionDocumentPositions", "CurrentMachineReference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] 
                                        ADD [CurrentMachineReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ProductionDocumentPositions", "LastMachineReference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ProductionDocumentPositions] 
                                        ADD [LastMachineReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ProductionPositionMachines, linking a production document position to a machine
        /// with planned and real times, start and end stamps, a quantity and an optional worker.
        /// Because only Id is probed, the whole block, constraints included, runs only on the pass
        /// that creates the table.
        /// </summary>
        private void UpdateProductionPositionMachines(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionPositionMachines", "Id"))
            {

                IDbCommand cmd = CreateConnectionCommand(conn);
                // numeric(19,5) keeps 5 decimal places and 14 integer digits, so the largest
                // PlannedTime is 99999999999999.99999. IDENTITY (1,1) starts Id at 1 and steps by
                // 1. OrderItem and PlannedTime default to 0, so inserts may omit them; RealTime,
                // StartTime, EndTime, Quantity and Worker stay NULL until filled.
                cmd.CommandText = @"CREATE TABLE [ProductionPositionMachines] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [OrderItem] int NOT NULL DEFAULT 0
                        , [PlannedTime] numeric(19,5) DEFAULT 0 NOT NULL
                        , [RealTime] numeric(19,5) NULL
                        , [StartTime] datetime NULL
                        , [EndTime] datetime NULL
                        , [Quantity] numeric(19,5) NULL
                        , [Worker] bigint NULL
                        , [ProductionDocumentPosition] bigint NOT NULL
                        , [Machine] bigint NOT NULL
                        );";
                // The table is created without keys; the primary key and foreign keys follow as
                // separate statements on the same command object, each run after its CommandText
                // is replaced.
                cmd.ExecuteNonQuery();

                // Constraint statements run only after CREATE TABLE has succeeded. If one of them
                // throws, the table already exists, so on the next run the Id probe skips this
                // block and the constraint is not attempted again here.
                cmd.CommandText = "ALTER TABLE [ProductionPositionMachines] ADD CONSTRAINT [PK__ProductionPositionMachines__000000000000070B] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // These foreign keys need Machines, ProductionDocumentPositions and Users to exist
                // already. With NO ACTION, deleting or re-keying a referenced machine, position or
                // user fails while a row here still points at it.
                cmd.CommandText = "ALTER TABLE [ProductionPositionMachines] ADD CONSTRAINT [FKProductionPositionMachineMachine] FOREIGN KEY ([Machine]) REFERENCES [Machines]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE [ProductionPositionMachines] ADD CONSTRAINT [FKProductionPositionMachineProductionDocumentPosition] FOREIGN KEY ([ProductionDocumentPosition]) REFERENCES [ProductionDocumentPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                // Worker is nullable, so this key is checked only on rows that name a worker; rows
                // with NULL pass.
                cmd.CommandText = "ALTER TABLE [ProductionPositionMachines] ADD CONSTRAINT [FKProductionPositionMachineWorker] FOREIGN KEY ([Worker]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MaterialSideProducts, pairing two rows of Materials: Product and SideProduct
        /// both point there through separate foreign keys.
        /// </summary>
        private void UpdateMaterialSideProducts(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialSideProducts", "Id"))
            {

                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [MaterialSideProducts] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Product] bigint NOT NULL
                        , [SideProduct] bigint NOT NULL
                        );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MaterialSideProducts] ADD CONSTRAINT [PK__MaterialSideProducts__0000000000000618] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Both keys reference Materials, so that table must exist first, and a material
                // used on either side of a pair cannot be deleted while the pair remains. Only Id
                // is keyed, so nothing here stops the same pair being stored twice.
                cmd.CommandText = "ALTER TABLE [MaterialSideProducts] ADD CONSTRAINT [FKMaterialSideProductProduct] FOREIGN KEY ([Product]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE [MaterialSideProducts] ADD CONSTRAINT [FKMaterialSideProductSideProduct] FOREIGN KEY ([SideProduct]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds an int OrderItem to MaterialMachines; NOT NULL with DEFAULT 0 gives every existing
        /// row 0, so all rows start with the same order value until it is set.
        /// </summary>
        private void UpdateMaterialMachineOrder(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialMachines", "OrderItem"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MaterialMachines] 
                                        ADD [OrderItem] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds two columns under a single check on AvailableOnMobileDevices.
        /// AvailableOnMobileDevicesDate has no check of its own: it is added only in the pass that
        /// adds the flag and is not examined when the flag already exists.
        /// </summary>
        private void UpdateProductionDocumentMobileAvalibility(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "AvailableOnMobileDevices"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                // bit NOT NULL DEFAULT 0 fills existing rows with 0, while the date column added
                // next starts as NULL for them.
                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [AvailableOnMobileDevices] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ProductionDocuments] 
                                        ADD [AvailableOnMobileDevicesDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a Removed bit to MailTemplates, 0 on existing rows. The ALTER needs the
        /// MailTemplates table that UpdateMailTemplates creates, so on a new database that method
        /// has to run first.
        /// </summary>
        private void UpdateMailTemplatesRemoved(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MailTemplates", "Removed"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MailTemplates] 
                                        ADD [Removed] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Subject of up to 255 characters to MailTemplates; like Removed, it
        /// requires the table from UpdateMailTemplates.
        /// </summary>
        private void UpdateMailtemplatesSubject(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MailTemplates", "Subject"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MailTemplates] 
                                        ADD [Subject] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds MailSent to CourierDocuments as a bit that existing rows receive as 0.
        /// </summary>
        private void UpdateCourierDocumentMailSent(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "MailSent"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [MailSent] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable bigint DpdId to CourierDocuments; rows without one keep NULL, and no
        /// foreign key is attached.
        /// </summary>
        private void UpdateCourierDocumentDpdId(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "DpdId"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [DpdId] bigint NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MailTemplates with Id, Name and Template, then gives it a primary key.
        /// </summary>
        private void UpdateMailTemplates(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MailTemplates", "Id"))
            {

                IDbCommand cmd = CreateConnectionCommand(conn);
                // The Template column type is not literal: the string from GetNtextType is spliced
                // between the column name and NULL, so whatever it returns must be a type name the
                // connected database accepts.
                cmd.CommandText = @"CREATE TABLE [MailTemplates] (
                        [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Name] nvarchar(255) NOT NULL
                        , [Template] " + GetNtextType() + @" NULL
                        );";
                cmd.ExecuteNonQuery();

                // Only a primary key is added; Name has no unique index, so two templates may
                // share a name.
                cmd.CommandText = "ALTER TABLE [MailTemplates] ADD CONSTRAINT [PK__MailTemplates__00000000000004A7] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds nullable WorkingUsers text, up to 255 characters, to ShippingDocumentPositions.
        /// </summary>
        private void UpdateShippingDocumentPositionWorkingUsers(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentPositions", "WorkingUsers"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [WorkingUsers] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable AvailableOnMobileDevicesDate to ShippingDocuments; unlike the
        /// ProductionDocuments pair, no flag column is added with it here.
        /// </summary>
        private void UpdateShippingDocumentsAvailableOnMobileDevicesDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "AvailableOnMobileDevicesDate"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [AvailableOnMobileDevicesDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same nullable date column to DeliveryDocuments, with no default, so existing
        /// rows hold NULL.
        /// </summary>
        private void UpdateDeliveryDocumentsAvailableOnMobileDevicesDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "AvailableOnMobileDevicesDate"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [AvailableOnMobileDevicesDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds MultiplyQuantityWhileImportEdi to Recipients as a bit that is 0 for every existing
        /// recipient.
        /// </summary>
        private void UpdateRecipientMultiplyQuantityWhileImportEdi(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Recipients", "MultiplyQuantityWhileImportEdi"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Recipients] 
                                        ADD [MultiplyQuantityWhileImportEdi] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable CreateDate to DeliveryDocuments; rows that exist before this step keep
        /// NULL, since no default is given.
        /// </summary>
        private void UpdateDeliveryDocumentCreateDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "CreateDate"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [CreateDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same nullable CreateDate to ShippingDocuments; existing documents get NULL.
        /// </summary>
        private void UpdateShippingDocumentCreateDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "CreateDate"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CreateDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Creates MaterialRecipientSells, where each row holds a net and a gross price for one
        /// material sold to one recipient, with its currency and tax rate.
        /// </summary>
        private void UpdateMaterialRecipientSell(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialRecipientSells", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // Both prices are numeric(19,5) and default to 0, so a price of 12.5 is stored as
                // 12.50000. All four link columns are NOT NULL, so every row must name a material,
                // currency, recipient and tax rate.
                cmd.CommandText = @"CREATE TABLE [MaterialRecipientSells] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [PriceNetto] numeric(19,5) DEFAULT 0 NOT NULL
                    , [PriceBrutto] numeric(19,5) DEFAULT 0 NOT NULL
                    , [Material] bigint NOT NULL
                    , [Currency] bigint NOT NULL
                    , [Recipient] bigint NOT NULL
                    , [TaxRate] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [MaterialRecipientSells] ADD CONSTRAINT [PK__MaterialRecipientSells__00000000000005AF] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Currencies, Materials, Recipients and TaxRates must all exist before this runs.
                // If one is missing, its ALTER throws after the table and the earlier constraints
                // are already in place.
                cmd.CommandText = "ALTER TABLE [MaterialRecipientSells] ADD CONSTRAINT [FKMaterialRecipientSellCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE [MaterialRecipientSells] ADD CONSTRAINT [FKMaterialRecipientSellMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE [MaterialRecipientSells] ADD CONSTRAINT [FKMaterialRecipientSellRecipient] FOREIGN KEY ([Recipient]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE [MaterialRecipientSells] ADD CONSTRAINT [FKMaterialRecipientSellTaxRate] FOREIGN KEY ([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds a nullable Region link to ShippingDocuments and its foreign key to Regions; Regions
        /// is created by UpdateRegions, which must run first.
        /// </summary>
        private void UpdateShippingDocumentRegion(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "Region"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Region] bigint NULL";
                // The column is added before its constraint because the key's ALTER names it. NULL
                // means no region and is not checked against Regions.
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentRegion] FOREIGN KEY ([Region]) REFERENCES [Regions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same nullable Region link and foreign key to ShippingAddresses, again depending
        /// on Regions existing.
        /// </summary>
        private void UpdateShippingAddressRegion(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingAddresses", "Region"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingAddresses] 
                                        ADD [Region] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ShippingAddresses] ADD CONSTRAINT [FKShippingAddressRegion] FOREIGN KEY ([Region]) REFERENCES [Regions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Region link to Users with a foreign key to Regions; under NO ACTION, a
        /// region any user points to cannot be deleted.
        /// </summary>
        private void UpdateUserRegion(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "Region"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Users] 
                                        ADD [Region] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [Users] ADD CONSTRAINT [FKUserRegion] FOREIGN KEY ([Region]) REFERENCES [Regions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates Regions with a reference, a name and two optional descriptions, then adds its
        /// primary key and a unique index on Reference.
        /// </summary>
        private void UpdateRegions(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Regions", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [Regions] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    , [Description2] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [Regions] ADD CONSTRAINT [PK__Regions__0000000001199497] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The unique index allows one region per Reference, so inserting a second region
                // with the same Reference fails. Because Reference is NOT NULL, every region must
                // supply one.
                cmd.CommandText = "CREATE UNIQUE INDEX [UQ__Regions__000000000119949C] ON [Regions] ([Reference] ASC);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable ExternalReference text of up to 255 characters to ShippingAddresses.
        /// </summary>
        private void UpdateShippingAddressExternalReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingAddresses", "ExternalReference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingAddresses] 
                                        ADD [ExternalReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds three nullable text columns to Suppliers, each with its own check, so one already
        /// present does not block the others. UserComment allows 2000 characters; the other two
        /// allow 255.
        /// </summary>
        private void UpdateSupplierGlnIln(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Suppliers", "GlnIln"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Suppliers] 
                                        ADD [GlnIln] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Suppliers", "Login"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Suppliers] 
                                        ADD [Login] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Suppliers", "UserComment"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Suppliers] 
                                        ADD [UserComment] nvarchar(2000) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a Rod bit to CourierDocuments, set to 0 on existing rows.
        /// </summary>
        private void UpdateCourierDocumentRod(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "Rod"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [Rod] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable ExternalDocumentNumber to ShippingDocumentExports; that table comes from
        /// UpdateShippingDocumentExports, which therefore must run first.
        /// </summary>
        private void UpdateShippingDocumentExportExternalNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentExports", "ExternalDocumentNumber"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocumentExports] 
                                        ADD [ExternalDocumentNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Comment of up to 2000 characters to CourierDocuments.
        /// </summary>
        private void UpdateCourierDocumentComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "Comment"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [Comment] nvarchar(2000) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Links ShippingDocuments to ShippingDocumentExports through a nullable bigint and a
        /// foreign key. Many documents may share one export row, and a document holding NULL
        /// belongs to none.
        /// </summary>
        private void UpdateShippingDocumentShippingDocumentExport(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "ShippingDocumentExport"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ShippingDocumentExport] bigint NULL";
                cmd.ExecuteNonQuery();

                // The REFERENCES clause needs ShippingDocumentExports to exist, so
                // UpdateShippingDocumentExports must have run before this statement.
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKSShippingDocumentExportShippingDocument] FOREIGN KEY ([ShippingDocumentExport]) REFERENCES [ShippingDocumentExports]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ShippingDocumentExports with a price-export flag, a comment, a status and an
        /// error message, then its primary key.
        /// </summary>
        private void UpdateShippingDocumentExports(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentExports", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // DoExportPrice is NOT NULL with no default, so every insert must supply it;
                // Status defaults to 0, and Comment and ErrorMessage may be NULL up to 2000
                // characters.
                cmd.CommandText = @"CREATE TABLE [ShippingDocumentExports] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [DoExportPrice] bit NOT NULL
                    , [Comment] nvarchar(2000) NULL
                    , [Status] int DEFAULT 0 NOT NULL
                    , [ErrorMessage] nvarchar(2000) NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [ShippingDocumentExports] ADD CONSTRAINT [PK__ShippingDocumentExports__0000000000000735] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds UserType, an int that is 0 on existing users, and then a nullable Role column with
        /// a foreign key. Each column has its own check, so either can be added without the other.
        /// </summary>
        private void UpdateUserRole(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "UserType"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Users] 
                                        ADD [UserType] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Users", "Role"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Users] 
                                        ADD [Role] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [Users] ADD CONSTRAINT [FKUserRole] FOREIGN KEY ([Role]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Project link to AuditDocuments with a foreign key to Projects, which
        /// must already exist.
        /// </summary>
        private void UpdateAuditDocumentProject(IDbConnection conn)
        {
            if (!ColumnExist(conn, "AuditDocuments", "Project"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [AuditDocuments] 
                                        ADD [Project] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [AuditDocuments] ADD CONSTRAINT [FKAuditDocumentProject] FOREIGN KEY ([Project]) REFERENCES [Projects]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds source and destination nested-place ints to MovementDocumentPositions. Each is NOT
        /// NULL, 0 on existing rows, and added under its own check.
        /// </summary>
        private void UpdateMovementDocumentPositionNestedPlace(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MovementDocumentPositions", "SourceNestedPlace"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [SourceNestedPlace] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "DestinationNestedPlace"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [DestinationNestedPlace] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds three nullable lot-related columns to MovementDocumentPositions: two texts of up to
        /// 255 characters and a datetime. Each is checked on its own, so a partly applied run can
        /// resume.
        /// </summary>
        private void UpdateMovementDocumentPositionLot(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MovementDocumentPositions", "LogisticUnitReference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [LogisticUnitReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "LotNumber"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [LotNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "LotTime"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [LotTime] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Creates MaterialRecipientReferences, which maps a material to a recipient under a
        /// required Reference, with an optional name and description.
        /// </summary>
        private void UpdateMaterialRecipientReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialRecipientReferences", "Id"))
            {

                IDbCommand cmd = CreateConnectionCommand(conn);
                cmd.CommandText = @"CREATE TABLE [MaterialRecipientReferences] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NULL
                    , [Description] nvarchar(255) NULL
                    , [Material] bigint NOT NULL
                    , [Recipient] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                // Only Id is keyed; no unique index covers Reference or the material-recipient
                // pair, so the same pair may appear in several rows.
                cmd.CommandText = "ALTER TABLE [MaterialRecipientReferences] ADD CONSTRAINT [PK__MaterialRecipientReferences__00000000000014EB] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Materials and Recipients must exist before these keys are added, and both links
                // are NOT NULL, so each row names one of each.
                cmd.CommandText = "ALTER TABLE [MaterialRecipientReferences] ADD CONSTRAINT [FKMaterialRecipientReferenceMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE [MaterialRecipientReferences] ADD CONSTRAINT [FKMaterialRecipientReferenceRecipient] FOREIGN KEY ([Recipient]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Cod and CodValue to ShippingDocuments, both NOT NULL with default 0, and a nullable
        /// ShippingAddress link. Each column has its own check.
        /// </summary>
        private void UpdateShippingDocumentCod(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "Cod"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Cod] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "CodValue"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                // CodValue is numeric(19,5): existing rows start at 0.00000, and values with up to
                // 14 integer digits fit.
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CodValue] numeric(19,5) NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "ShippingAddress"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ShippingAddress] bigint NULL";
                cmd.ExecuteNonQuery();

                // ShippingAddresses must exist before this key is added; a document holding NULL
                // has no address and is not checked.
                cmd.CommandText = @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentShippingAddress] FOREIGN KEY ([ShippingAddress]) REFERENCES [ShippingAddresses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Reference, GlnIln and UserComment to ShippingAddresses, all nullable. Unlike
        /// Regions, Reference here has no unique index, so duplicates are allowed.
        /// </summary>
        private void UpdateShippingAddressGlnIlnUserComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingAddresses", "Reference"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingAddresses] 
                                        ADD [Reference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingAddresses", "GlnIln"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingAddresses] 
                                        ADD [GlnIln] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingAddresses", "UserComment"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingAddresses] 
                                        ADD [UserComment] nvarchar(2000) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds GlnIln with up to 255 characters and UserComment with up to 2000 to Recipients;
        /// both are nullable and checked separately.
        /// </summary>
        private void UpdateRecipientGlnIlnUserComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Recipients", "GlnIln"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Recipients] 
                                        ADD [GlnIln] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "Recipients", "UserComment"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [Recipients] 
                                        ADD [UserComment] nvarchar(2000) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable Warehouse link to the table named ShippingDocumentUserFinish, plus a
        /// foreign key to Warehouses. Rows with NULL are not checked against Warehouses.
        /// </summary>
        private void UpdateShippingDocumentUserFinishWarehouse(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentUserFinish", "Warehouse"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);

                cmd.CommandText = @"ALTER TABLE [ShippingDocumentUserFinish] 
                                        ADD [Warehouse] bigint NULL";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"ALTER TABLE [ShippingDocumentUserFinish] ADD CONSTRAINT [FKShippingDocumentUserFinishWarehouse] FOREIGN KEY ([Warehouse]) REFERENCES [Warehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates CompletionDeliveries; each row records a quantity delivered to a place reference
        /// for one completion position, with an optional logistic unit.
        /// </summary>
        private void UpdateCompletionDeliveries(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CompletionDeliveries", "Id"))
            {
                IDbCommand cmd = CreateConnectionCommand(conn);
                // Quantity and PlaceReference are required, so every delivery carries an amount
                // with 5 decimal places and a place of up to 255 characters.
                cmd.CommandText = @"CREATE TABLE [CompletionDeliveries] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [LogisticUnitReference] nvarchar(255) NULL
                    , [Quantity] numeric(19,5) NOT NULL
                    , [PlaceReference] nvarchar(255) NOT NULL
                    , [CompletionPosition] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "ALTER TABLE [CompletionDeliveries] ADD CONSTRAINT [PK__CompletionDeliveries__000000000000009F] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The key to CompletionPositions needs that table first; because
                // CompletionPosition is NOT NULL, every delivery belongs to exactly one position.
                cmd.CommandText = "ALTER TABLE [CompletionDeliveries] ADD CONSTRAINT [FKCompletionShippingCompletionPosition] FOREIGN KEY ([CompletionPosition]) REFERENCES [CompletionPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
