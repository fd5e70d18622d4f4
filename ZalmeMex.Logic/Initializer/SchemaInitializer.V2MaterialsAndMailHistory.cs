/*
 * Brings the database schema forward by creating tables and adding, loosening or dropping columns,
 * with each step guarded so it only runs when the schema still needs it. Every method takes the
 * connection, asks ColumnExist (or ColumnNull) about the current schema, and only then gets a
 * command from CreateConnectionCommand and runs DDL through ExecuteNonQuery. A table counts as
 * present when its Id column exists. Inside a creating block the table comes first, then its
 * primary key, then unique indexes and foreign keys. Links between existing tables are handed to
 * AddNullableReference with the table, column, constraint name and referenced table, so guarded
 * steps are skipped on a database they have already changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeMex.Logic.Initializer {
    public partial class SchemaInitializer {

        /// <summary>
        /// Adds AllowMultipleMixUnitsOnSamePlace to MobileSettings as a non-null bit. The DEFAULT 0
        /// is what lets SQL Server add a NOT NULL column to a table that already has rows: every
        /// existing row gets 0 (false). Without it the ALTER would fail on a non-empty table.
        /// </summary>
        private void UpdateMobileSettingAllowMultipleMixUnitsOnSamePlace(IDbConnection conn) {
            // The guard makes a second run a no-op instead of an error about a duplicate column
            // name.
            if (!ColumnExist(conn, "MobileSettings", "AllowMultipleMixUnitsOnSamePlace")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [AllowMultipleMixUnitsOnSamePlace] bit NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Links LogisticUnitHistory to LogisticUnitFeatures through a Feature column. The
        /// arguments follow the order used by every AddNullableReference call here: table, column,
        /// constraint name, referenced table.
        /// </summary>
        private void UpdateLogisticUnitHistoryFeature(IDbConnection conn) {
            AddNullableReference(conn, "LogisticUnitHistory", "Feature", "FKLogisticUnitHistoryLogisticUnitFeature", "LogisticUnitFeatures");
        }

        /// <summary>
        /// Adds two independent bit flags to MaterialTradeInfos. Each has its own guard, so a
        /// database that already has one still gets the other. MaterialTradeInfos must already
        /// exist for these ALTERs to succeed; UpdateMaterialTradeInfos is the method here that
        /// creates it.
        /// </summary>
        private void UpdateMaterialTradeInfoECommerce(IDbConnection conn) {
            if (!ColumnExist(conn, "MaterialTradeInfos", "IsEcommerceShopPosition")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialTradeInfos] ADD [IsEcommerceShopPosition] bit NOT NULL DEFAULT 0";

                // Existing rows receive 0 through the default, so they read as not being an
                // e-commerce shop position.
                sqlcmdAlterTable.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "MaterialTradeInfos", "IsEcommerceAuctionPosition")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialTradeInfos] ADD [IsEcommerceAuctionPosition] bit NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MaterialFeatures and connects Materials to it. The whole block hangs on
        /// MaterialFeatures.Id, so table, key, unique index, the new Materials column and its
        /// foreign key are all run in one pass. Once the table exists, a later run skips every
        /// statement, including the Materials changes.
        /// </summary>
        private void UpdateMaterialFeatures(IDbConnection conn) {

            if (!ColumnExist(conn, "MaterialFeatures", "Id")) {
                // One command object serves the whole block; each step only replaces CommandText
                // before the next ExecuteNonQuery, so the statements run strictly in the order
                // written.
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                // Id is an identity starting at 1 and stepping by 1, so the first inserted feature
                // gets Id 1 and the next gets 2. Reference and Name are required; Description may
                // be null.
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [MaterialFeatures] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    );";

                sqlcmdAlterTable.ExecuteNonQuery();

                // The primary key has to exist before the foreign key further down, because a
                // foreign key may only point at a primary key or unique constraint, here
                // MaterialFeatures.Id.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialFeatures] ADD CONSTRAINT [PK__MaterialFeatures__0000000000034585] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();

                // Makes Reference unique across features, so inserting a second feature with the
                // same Reference fails. At two bytes per character, the nvarchar(255) key is at
                // most 510 bytes.
                sqlcmdAlterTable.CommandText = @"CREATE UNIQUE INDEX [UQ__MaterialFeatures__000000000006585G] ON [MaterialFeatures] ([Reference] ASC);";
                sqlcmdAlterTable.ExecuteNonQuery();


                //Convert Materials
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] ADD [Feature] bigint NULL";
                // Feature is added as nullable, so existing Materials rows, which have no feature
                // yet, stay valid without needing a default that points at a real MaterialFeatures
                // row.
                sqlcmdAlterTable.ExecuteNonQuery();

                //ADD FOREIGN KEYS
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] ADD CONSTRAINT [FKMaterialMaterialFeature] FOREIGN KEY ([Feature]) REFERENCES [MaterialFeatures]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                // With NO ACTION on delete, removing a MaterialFeatures row that any
                // Materials.Feature still points to is rejected rather than cascaded or nulled.
                // Rows whose Feature is NULL are not checked.
                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ShippingDocumentConnectedServices, where each row carries a quantity and unit
        /// price tied to a shipping document, measurement unit, tax rate and service item.
        /// numeric(19,5) keeps 5 digits after the point and 14 before it, so the largest value is
        /// 99999999999999.99999.
        /// </summary>
        private void UpdateShippingDocumentConnectedServices(IDbConnection conn) {

            if (!ColumnExist(conn, "ShippingDocumentConnectedServices", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [ShippingDocumentConnectedServices] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Quantity] numeric(19,5) NOT NULL
                        , [SingleUnitPrice] numeric(19,5) NOT NULL
                        , [ShippingDocument] bigint NOT NULL
                        , [MeasurementUnit] bigint NOT NULL
                        , [TaxRate] bigint NOT NULL
                        , [ServiceItem] bigint NOT NULL
                        );";

                // All four reference columns are NOT NULL, so every inserted row must name
                // existing rows in all four referenced tables once the keys below are in place.
                sqlcmdAlterTable.ExecuteNonQuery();

                // Only after this key exists can other tables reference
                // ShippingDocumentConnectedServices.Id.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentConnectedServices] ADD CONSTRAINT [PK__ShippingDocumentConnectedServices__00000000000009F9] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();

                // Each foreign key needs its referenced table (MeasurementUnits, ServiceItems,
                // ShippingDocuments, TaxRates) to already exist with a key on Id, or that ALTER
                // fails. NO ACTION blocks deleting a referenced row while a service row points at
                // it.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentConnectedServices] ADD CONSTRAINT [FKShippingDocumentConnectedServiceMeasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentConnectedServices] ADD CONSTRAINT [FKShippingDocumentConnectedServiceServiceItem] FOREIGN KEY ([ServiceItem]) REFERENCES [ServiceItems]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentConnectedServices] ADD CONSTRAINT [FKShippingDocumentConnectedServiceShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentConnectedServices] ADD CONSTRAINT [FKShippingDocumentConnectedServiceTaxRate] FOREIGN KEY ([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates Resources. Item is free text, and ResourceTo and ResourceType are plain ints
        /// with no foreign key, so the database does not check what a resource points to.
        /// CreateDate is NOT NULL without a default, so every insert must supply it.
        /// </summary>
        private void UpdateResources(IDbConnection conn) {

            if (!ColumnExist(conn, "Resources", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [Resources] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Item] nvarchar(1000) NOT NULL
                        , [ResourceTo] int NOT NULL
                        , [ResourceType] int NOT NULL
                        , [Name] nvarchar(1000) NULL
                        , [Value] nvarchar(1000) NULL
                        , [CreateDate] datetime NOT NULL
                        );";

                sqlcmdAlterTable.ExecuteNonQuery();

                // The primary key on the identity Id is the only constraint the table gets.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Resources] ADD CONSTRAINT [PK__Resources__0000000000000044] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Adds DateCreate and DateLastUpdate to Materials under separate guards. Both are nullable
        /// and have no default, so rows that existed before hold NULL in both.
        /// </summary>
        private void UpdateMaterialCreateDates(IDbConnection conn) {
            if (!ColumnExist(conn, "Materials", "DateCreate")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] ADD [DateCreate] datetime NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Materials", "DateLastUpdate")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] ADD [DateLastUpdate] datetime NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates Attachments, which works like Resources: AttachmentTo is an int and Item is
        /// text, and neither is a foreign key. Removed is NOT NULL with no default, which works
        /// here because a freshly created table has no rows; every insert must set it.
        /// </summary>
        private void UpdateAttachments(IDbConnection conn) {

            if (!ColumnExist(conn, "Attachments", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                // Size is numeric(19,5), so fractional sizes up to 14 integer digits fit;
                // Extension and Comment may be null.
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [Attachments] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Item] nvarchar(1000) NOT NULL
                        , [AttachmentTo] int NOT NULL
                        , [Name] nvarchar(1000) NOT NULL
                        , [Extension] nvarchar(255) NULL
                        , [AttachmentType] int NOT NULL
                        , [Size] numeric(19,5) NOT NULL
                        , [Comment] nvarchar(255) NULL
                        , [CreateDate] datetime NOT NULL
                        , [Removed] bit NOT NULL
                        );";

                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Attachments] ADD CONSTRAINT [PK__Attachments__0000000000000034] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Links Materials to MaterialTradeInfos through a MaterialTradeInfo column; the referenced
        /// table is the one UpdateMaterialTradeInfos creates.
        /// </summary>
        private void UpdateMaterialMaterialTradeInfo(IDbConnection conn) {
            AddNullableReference(conn, "Materials", "MaterialTradeInfo", "FKMaterialMaterialTradeInfo", "MaterialTradeInfos");
        }

        /// <summary>
        /// Creates MaterialTradeInfos with six nullable name columns and two description columns.
        /// The type text for the descriptions is returned by GetNtextType and concatenated into the
        /// statement, because a column type cannot be passed as a command parameter.
        /// </summary>
        private void UpdateMaterialTradeInfos(IDbConnection conn) {

            if (!ColumnExist(conn, "MaterialTradeInfos", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [MaterialTradeInfos] (
                              [Id] bigint IDENTITY (1,1) NOT NULL
                            , [NameEn] nvarchar(1000) NULL
                            , [NameDe] nvarchar(1000) NULL
                            , [NameFr] nvarchar(1000) NULL
                            , [NameIt] nvarchar(1000) NULL
                            , [NameCz] nvarchar(1000) NULL
                            , [NameSk] nvarchar(1000) NULL
                            , [DescriptionShort] " + GetNtextType() + @" NULL
                            , [DescriptionLong] " + GetNtextType() + @" NULL
                            );";

                // The same table is later extended by UpdateMaterialTradeInfoECommerce and
                // referenced from Materials, so both of those depend on this statement having run.
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialTradeInfos] ADD CONSTRAINT [PK__MaterialTradeInfos__0000000000000792] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds AdvicedLogisticUnits to CourierDocuments as nullable nvarchar(1000). Existing rows
        /// get NULL.
        /// </summary>
        private void UpdateCourierDocumentAdvicedLogisticUnits(IDbConnection conn) {

            if (!ColumnExist(conn, "CourierDocuments", "AdvicedLogisticUnits")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [AdvicedLogisticUnits] nvarchar(1000) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Moq to MaterialAvailableSizes and MaterialAvailableLenghts. The second condition
        /// uses the table's Id column as a presence test, so a database lacking either table skips
        /// that ALTER instead of failing on a missing table. With &amp;&amp;, the Id check only
        /// runs when Moq is absent.
        /// </summary>
        private void UpdateMaterialAvailableLenghtMoq(IDbConnection conn) {

            if (!ColumnExist(conn, "MaterialAvailableSizes", "Moq") && ColumnExist(conn, "MaterialAvailableSizes", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialAvailableSizes] 
                                        ADD [Moq] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // This is checked independently of the first block, so the second table is still
            // updated when the first one is missing.
            if (!ColumnExist(conn, "MaterialAvailableLenghts", "Moq") && ColumnExist(conn, "MaterialAvailableLenghts", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialAvailableLenghts] 
                                        ADD [Moq] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Links DeliveryDocuments to DeliveryDocumentExports. The constraint name is passed
        /// exactly as FKDeliveryDocumentExportDeliveryDocument, and anything that looks up or drops
        /// this constraint must use that string.
        /// </summary>
        private void UpdateDeliveryDocumentDeliveryDocumentExport(IDbConnection conn) {
            AddNullableReference(conn, "DeliveryDocuments", "DeliveryDocumentExport", "FKDeliveryDocumentExportDeliveryDocument", "DeliveryDocumentExports");
        }

        /// <summary>
        /// Creates DeliveryDocumentExports. Status has DEFAULT 0, so an insert that omits Status
        /// stores 0. DoExportPrice is NOT NULL with no default, so inserts must give it.
        /// </summary>
        private void UpdateDeliveryDocumentExports(IDbConnection conn) {

            if (!ColumnExist(conn, "DeliveryDocumentExports", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [DeliveryDocumentExports] (
                              [Id] bigint IDENTITY (1,1) NOT NULL
                            , [DoExportPrice] bit NOT NULL
                            , [Comment] nvarchar(2000) NULL
                            , [Status] int DEFAULT 0 NOT NULL
                            , [ErrorMessage] nvarchar(2000) NULL
                            , [ExternalDocumentNumber] nvarchar(255) NULL
                            );";

                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [DeliveryDocumentExports] ADD CONSTRAINT [PK__DeliveryDocumentExports__0000000000000370] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes Materials.RotationRate nullable. It runs only when the column exists and
        /// ColumnNull reports that it is not yet nullable, so a repeated run does nothing. ALTER
        /// COLUMN restates the int type because SQL Server needs the full type there; stored values
        /// are kept.
        /// </summary>
        private void SetRotationRateEnumNull(IDbConnection conn) {

            if (ColumnExist(conn, "Materials", "RotationRate") && !ColumnNull(conn, "Materials", "RotationRate")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        ALTER COLUMN [RotationRate] [int] NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Links ShippingDocuments to LogisticUnitFeatures through LogisticUnitFeature, the same
        /// referenced table that LogisticUnitHistory.Feature uses.
        /// </summary>
        private void UpdateShippingDocumentLogisticUnitFeature(IDbConnection conn) {
            AddNullableReference(conn, "ShippingDocuments", "LogisticUnitFeature", "FKShippingDocumentLogisticUnitFeature", "LogisticUnitFeatures");
        }

        /// <summary>
        /// Makes the int Unit column nullable in four tables. Each table has its own guard, so a
        /// table that lacks the column or already allows NULL is skipped while the others still
        /// change. Once RemoveUnitEnum has dropped these columns, every ColumnExist check here
        /// fails and the method does nothing.
        /// </summary>
        private void SetUnitEnumNull(IDbConnection conn) {

            if (ColumnExist(conn, "Materials", "Unit") && !ColumnNull(conn, "Materials", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        ALTER COLUMN [Unit] [int] NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Same change for DeliveryDocumentPositions; ALTER COLUMN keeps the int type and
            // existing values.
            if (ColumnExist(conn, "DeliveryDocumentPositions", "Unit") && !ColumnNull(conn, "DeliveryDocumentPositions", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ALTER COLUMN [Unit] [int] NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Same change for ShippingDocumentPositions.
            if (ColumnExist(conn, "ShippingDocumentPositions", "Unit") && !ColumnNull(conn, "ShippingDocumentPositions", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ALTER COLUMN [Unit] [int] NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Same change for InvoicePositions.
            if (ColumnExist(conn, "InvoicePositions", "Unit") && !ColumnNull(conn, "InvoicePositions", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [InvoicePositions] 
                                        ALTER COLUMN [Unit] [int] NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Creates RecipientNotificationSettings and then links Recipients to it.
        /// NewOrderEmailTemplate is nullable, so a setting can exist without a template; a NULL
        /// there is not checked against MailTemplates.
        /// </summary>
        private void UpdateRecipientNotificationSettings(IDbConnection conn) {

            if (!ColumnExist(conn, "RecipientNotificationSettings", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [RecipientNotificationSettings] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [NewOrderEmailSend] bit NOT NULL
                        , [NewOrderEmailJoinAttachement] bit NOT NULL
                        , [NewOrderEmailTemplate] bigint NULL
                        );";

                // NewOrderEmailSend and NewOrderEmailJoinAttachement are NOT NULL without
                // defaults, so every insert must provide both.
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [RecipientNotificationSettings] ADD CONSTRAINT [PK__RecipientNotificationSettings__00000000000008D0] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();

                // Requires MailTemplates to exist with a key on Id. NO ACTION blocks deleting a
                // template that a setting still uses.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [RecipientNotificationSettings] ADD CONSTRAINT [FKRecipientNotificationSettingNewOrderEmailTemplate] FOREIGN KEY ([NewOrderEmailTemplate]) REFERENCES [MailTemplates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // This call sits outside the guard, so it is made on every run, not just when the
            // table was just created. It comes after the creation block so
            // RecipientNotificationSettings exists by the time Recipients is linked to it.
            AddNullableReference(conn, "Recipients", "NotificationSetting", "FKRecipientRecipientNotificationSetting", "RecipientNotificationSettings");
        }

        /// <summary>
        /// Adds MailTemplateType to MailTemplates as a non-null int; existing templates get 0
        /// through the default.
        /// </summary>
        private void UpdateMailTemplateType(IDbConnection conn) {

            if (!ColumnExist(conn, "MailTemplates", "MailTemplateType")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MailTemplates] 
                                        ADD [MailTemplateType] int NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Creates WorkerLogs. MaterialReference and DocumentNumber are stored as text, not foreign
        /// keys, so log rows do not depend on the material or document still existing. Message uses
        /// the type returned by GetNtextType.
        /// </summary>
        private void UpdateWorkerLogs(IDbConnection conn) {

            if (!ColumnExist(conn, "WorkerLogs", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                // DateAdded, Level and LogType are NOT NULL without defaults, so every log insert
                // must set all three.
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [WorkerLogs] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [DateAdded] datetime NOT NULL
                        , [Level] int NOT NULL
                        , [LogType] int NOT NULL
                        , [Message] " + GetNtextType() + @" NULL
                        , [MaterialReference] nvarchar(255) NULL
                        , [DocumentNumber] nvarchar(255) NULL
                        );";

                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [WorkerLogs] ADD CONSTRAINT [PK__WorkerLogs__0000000000000F76] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Creates MailHistorys. Email and DateSent are required. RecipientReference and
        /// TemplateName are kept as text, not references, so a history row stays valid after the
        /// recipient or template is removed.
        /// </summary>
        private void UpdateMailHistorys(IDbConnection conn) {

            if (!ColumnExist(conn, "MailHistorys", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [MailHistorys] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Email] nvarchar(1000) NOT NULL
                        , [DateSent] datetime NOT NULL
                        , [Content] " + GetNtextType() + @" NULL
                        , [DocumentNumber] nvarchar(255) NULL
                        , [Subject] nvarchar(1000) NULL
                        , [RecipientReference] nvarchar(255) NULL
                        , [TemplateName] nvarchar(255) NULL
                        );";

                sqlcmdAlterTable.ExecuteNonQuery();

                // The primary key is the table's only constraint; nothing stops two identical
                // history rows.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MailHistorys] ADD CONSTRAINT [PK__MailHistorys__000000000000058F] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Adds SuperPassword to Users as a non-null bit; existing users get 0 through the default.
        /// </summary>
        private void UpdateUserSuperPassword(IDbConnection conn) {

            if (!ColumnExist(conn, "Users", "SuperPassword")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Users] 
                                        ADD [SuperPassword] bit NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Drops the Unit column from the same four tables that SetUnitEnumNull handles, each under
        /// its own guard. A table without the column is skipped, so a repeated run does nothing.
        /// The data held in these columns is gone once the drop runs.
        /// </summary>
        private void RemoveUnitEnum(IDbConnection conn) {

            if (ColumnExist(conn, "Materials", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        DROP COLUMN [Unit]";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Independent of the Materials step; each table's column is dropped only if that table
            // still has it.
            if (ColumnExist(conn, "DeliveryDocumentPositions", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        DROP COLUMN [Unit]";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Same drop for ShippingDocumentPositions.
            if (ColumnExist(conn, "ShippingDocumentPositions", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        DROP COLUMN [Unit]";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Same drop for InvoicePositions.
            if (ColumnExist(conn, "InvoicePositions", "Unit")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [InvoicePositions] 
                                        DROP COLUMN [Unit]";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Adds Length to InOrder as nullable numeric(19,5); existing rows get NULL.
        /// </summary>
        private void UpdateInOrderLength(IDbConnection conn) {


            if (!ColumnExist(conn, "InOrder", "Length")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [InOrder] 
                                        ADD [Length] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Removed to Rights as a non-null bit. The default of 0 marks every existing right as
        /// not removed.
        /// </summary>
        private void UpdateRightRemoved(IDbConnection conn) {

            if (!ColumnExist(conn, "Rights", "Removed")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Rights] 
                                        ADD [Removed] bit NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Adds AbcClass and XyzClass to Materials as non-null ints under separate guards. Existing
        /// materials get 0 in both through the defaults.
        /// </summary>
        private void UpdateMaterialAbcXyzClass(IDbConnection conn) {
            if (!ColumnExist(conn, "Materials", "AbcClass")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [AbcClass] int NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "Materials", "XyzClass")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [XyzClass] int NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MaterialSupplierBuys, which links a material to a supplier with prices, an
        /// optional Moq and an optional LeadTime. PriceNetto and PriceBrutto default to 0 when an
        /// insert omits them. Material, Currency, Supplier and TaxRate are required references.
        /// </summary>
        private void UpdateMaterialSupplierBuys(IDbConnection conn) {
            if (!ColumnExist(conn, "MaterialSupplierBuys", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [MaterialSupplierBuys] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [PriceNetto] numeric(19,5) DEFAULT 0 NOT NULL
                        , [PriceBrutto] numeric(19,5) DEFAULT 0 NOT NULL
                        , [Moq] numeric(19,5) NULL
                        , [LeadTime] int NULL
                        , [Material] bigint NOT NULL
                        , [Currency] bigint NOT NULL
                        , [Supplier] bigint NOT NULL
                        , [TaxRate] bigint NOT NULL
                        );";

                sqlcmdAlterTable.ExecuteNonQuery();

                // The four foreign keys that follow need Materials, Suppliers, TaxRates and
                // Currencies to exist with keys on Id. Their constraint names must be matched
                // exactly by anything that later drops them.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialSupplierBuys] ADD CONSTRAINT [PK__MaterialSupplierBuys__000000000000073F] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialSupplierBuys] ADD CONSTRAINT [FKMaterialSupplierBuyMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialSupplierBuys] ADD CONSTRAINT [FKMaterialSupplierBuySupplier] FOREIGN KEY ([Supplier]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialSupplierBuys] ADD CONSTRAINT [FKMaterialSupplierBuyTaxRate] FOREIGN KEY ([TaxRate]) REFERENCES [TaxRates]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();

                // NO ACTION on every key means none of the referenced rows can be deleted while a
                // supplier-buy row points to it.
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialSupplierBuys] ADD CONSTRAINT [FKMMaterialSupplierBuyCurrency] FOREIGN KEY ([Currency]) REFERENCES [Currencies]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds LengthIsWidth to Materials as a non-null bit; existing materials get 0.
        /// </summary>
        private void UpdateMaterialLengthIsWidth(IDbConnection conn) {
            if (!ColumnExist(conn, "Materials", "LengthIsWidth")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [LengthIsWidth] bit NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Lenght to DeliveryDocumentPositions as nullable numeric(19,5). The guard and the
        /// ALTER use the same spelling, so the check finds the column this method adds and a second
        /// run is skipped.
        /// </summary>
        private void UpdateDeliveryDocumentPositionLength(IDbConnection conn) {
            if (!ColumnExist(conn, "DeliveryDocumentPositions", "Lenght")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [DeliveryDocumentPositions] 
                                        ADD [Lenght] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds nullable SuggestedFrom and SuggestedTo to both size tables in four independent
        /// steps. Each step also needs the table's Id column, so a missing table is skipped instead
        /// of failing. The order between the four steps does not matter.
        /// </summary>
        private void UpdateMaterialLenghtsSugested(IDbConnection conn) {
            if (!ColumnExist(conn, "MaterialAvailableSizes", "SuggestedFrom") && ColumnExist(conn, "MaterialAvailableSizes", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialAvailableSizes] 
                                        ADD [SuggestedFrom] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            // Same pattern as the Moq method: on a database with only MaterialAvailableSizes, this
            // step and the other MaterialAvailableLenghts step are skipped.
            if (!ColumnExist(conn, "MaterialAvailableLenghts", "SuggestedFrom") && ColumnExist(conn, "MaterialAvailableLenghts", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialAvailableLenghts] 
                                        ADD [SuggestedFrom] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "MaterialAvailableSizes", "SuggestedTo") && ColumnExist(conn, "MaterialAvailableSizes", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialAvailableSizes] 
                                        ADD [SuggestedTo] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "MaterialAvailableLenghts", "SuggestedTo") && ColumnExist(conn, "MaterialAvailableLenghts", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [MaterialAvailableLenghts] 
                                        ADD [SuggestedTo] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds InformationQuantity to Materials as nullable numeric(19,5), up to 14 integer and 5
        /// fractional digits; existing rows get NULL.
        /// </summary>
        private void UpdateMaterialInformationQuantity(IDbConnection conn) {
            if (!ColumnExist(conn, "Materials", "InformationQuantity")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [InformationQuantity] numeric(19,5) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates AnalysisDocuments. Type defaults to 0, and Parameters and Report use the type
        /// that GetNtextType returns. Number and CreateDate are required with no defaults.
        /// </summary>
        private void UpdateAnalysisDocument(IDbConnection conn) {
            if (!ColumnExist(conn, "AnalysisDocuments", "Id")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"CREATE TABLE [AnalysisDocuments] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Number] nvarchar(255) NOT NULL
                        , [CreateDate] datetime NOT NULL
                        , [Type] int DEFAULT 0 NOT NULL
                        , [Parameters] " + GetNtextType() + @" NULL
                        , [Report] " + GetNtextType() + @" NULL
                        );";

                sqlcmdAlterTable.ExecuteNonQuery();

                sqlcmdAlterTable.CommandText = @"ALTER TABLE [AnalysisDocuments] ADD CONSTRAINT [PK__AnalysisDocuments__0000000000000011] PRIMARY KEY ([Id]);";
                sqlcmdAlterTable.ExecuteNonQuery();

                // Number is unique, so a second document with the same Number is rejected at
                // insert. Because Number is NOT NULL, the index never has to handle NULL keys.
                sqlcmdAlterTable.CommandText = @"CREATE UNIQUE INDEX [UQ__AnalysisDocuments__0000000000000016] ON [AnalysisDocuments] ([Number] ASC);";
                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ShippingClosureDate and IncomeClosureDate to CourierDocuments as nullable datetimes
        /// under separate guards; existing rows hold NULL.
        /// </summary>
        private void UpdateCourierDocumentExternalClosureDates(IDbConnection conn) {

            if (!ColumnExist(conn, "CourierDocuments", "ShippingClosureDate")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [ShippingClosureDate] datetime NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CourierDocuments", "IncomeClosureDate")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [IncomeClosureDate] datetime NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ParentNumber to CourierDocuments as nullable text. It is not a foreign key, so the
        /// database does not check that the number matches another document.
        /// </summary>
        private void UpdateCourierDocumentParent(IDbConnection conn) {
            if (!ColumnExist(conn, "CourierDocuments", "ParentNumber")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [ParentNumber] nvarchar(255) NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds B2BShowRealQuantities (bit) and B2BVisibleOrders (int) to Users under separate
        /// guards. Both are NOT NULL with DEFAULT 0, so existing users get 0 in each.
        /// </summary>
        private void UpdateUserB2BRealQuantities(IDbConnection conn) {

            if (!ColumnExist(conn, "Users", "B2BShowRealQuantities")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Users] 
                                        ADD [B2BShowRealQuantities] bit NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Users", "B2BVisibleOrders")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [Users] 
                                        ADD [B2BVisibleOrders] int NOT NULL DEFAULT 0";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Adds Exc to CourierDocuments as a non-null bit; the default fills existing rows with 0.
        /// </summary>
        private void UpdateCourierDocumentExc(IDbConnection conn) {

            if (!ColumnExist(conn, "CourierDocuments", "Exc")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [Exc] bit NOT NULL DEFAULT 0";


                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Adds PlannedDeliveryDate to CourierDocuments as a nullable datetime. With no default,
        /// existing rows hold NULL until a date is written.
        /// </summary>
        private void UpdateCourierDocumentPlannedDeliveryDate(IDbConnection conn) {
            if (!ColumnExist(conn, "CourierDocuments", "PlannedDeliveryDate")) {
                IDbCommand sqlcmdAlterTable = CreateConnectionCommand(conn);
                sqlcmdAlterTable.CommandText = @"ALTER TABLE [CourierDocuments] 
                                        ADD [PlannedDeliveryDate] datetime NULL";

                sqlcmdAlterTable.ExecuteNonQuery();
            }
        }
    }
}
