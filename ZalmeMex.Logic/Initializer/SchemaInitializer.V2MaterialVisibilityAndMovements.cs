/*
 * Brings a database schema forward by adding columns, creating tables with their primary and
 * foreign keys, making one column nullable, and adding nullable references, with one private
 * method per change in this part of the partial SchemaInitializer. Most methods first ask
 * ColumnExist (or ColumnNull) about a table and column and send their DDL only when the answer is
 * false, so calling a method on a schema that already has the change does nothing. A method gets a
 * command from CreateConnectionCommand on the passed connection, sets CommandText and runs
 * ExecuteNonQuery, reusing that one command for several statements in sequence. Some methods only
 * call AddNullableReference, and several methods alter tables created by other methods here or
 * elsewhere, so the order of calls matters.
 */
namespace ZalmeMex.Logic.Initializer {
    public partial class SchemaInitializer {
        #region Mobile Settings

        /// <summary>
        /// Adds two bit flags to MobileSettings under two separate guards. If a database already
        /// has the Delivery column but not the Shipping one, only the second ALTER runs.
        /// </summary>
        private void UpdateMobileSettingDeliveryBlockClosingDocumentWithInconsistentQuantities(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MobileSettings", "DeliveryBlockClosingDocumentWithInconsistentQuantities")) {
                var cmd = CreateConnectionCommand(conn);
                // In SQL Server, NOT NULL with DEFAULT 0 fills every existing MobileSettings row
                // with 0. Without the default, adding a NOT NULL column to a table that already
                // has rows would fail.
                cmd.CommandText = $@"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryBlockClosingDocumentWithInconsistentQuantities] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }

            // This guard is independent of the first, so a failure in the first ALTER stops the
            // method before this column is added. A later call then adds whichever of the two
            // columns is still missing.
            if (!this.ColumnExist(conn, "MobileSettings", "ShippingBlockClosingDocumentWithInconsistentQuantities")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingBlockClosingDocumentWithInconsistentQuantities] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        /// <summary>
        /// Creates the DatabaseQueries table. The Id column stands in for the table itself: if Id
        /// is reported as present, nothing in the block runs.
        /// </summary>
        private void UpdateDatabaseQueries(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "DatabaseQueries", "Id")) { 
                var cmd = CreateConnectionCommand(conn);
                // IDENTITY(1,1) numbers rows from 1 in steps of 1 (1, 2, 3, …). Source defaults to
                // 0 when an insert omits it. Description and Query take whatever column type
                // GetNtextType returns, so the same script serves any database that helper
                // distinguishes.
                cmd.CommandText = $@"CREATE TABLE [DatabaseQueries] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Source] int DEFAULT 0 NOT NULL
                        , [Reference] nvarchar(255) NOT NULL
                        , [Name] nvarchar(255) NULL
                        , [Description] {GetNtextType()} NULL
                        , [Query] {GetNtextType()} NOT NULL
                        );";
                cmd.ExecuteNonQuery();
                // The primary key is added in a second statement on the same command, so the
                // CREATE above must succeed first. The constraint name is fixed and must stay
                // unique in the database; the Id guard keeps this ALTER from running a second
                // time.
                cmd.CommandText = $"ALTER TABLE [DatabaseQueries] ADD CONSTRAINT [PK__DatabaseQueries__000000000000083F] PRIMARY KEY ([Id])";
                cmd.ExecuteNonQuery();
            }
        }

        private void Template(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "", "")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"";
                cmd.ExecuteNonQuery();

                cmd.CommandText = $@"";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $@"";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $@"";
                cmd.ExecuteNonQuery();
            }
        }

        #region MaterialReference

        /// <summary>
        /// Adds a nullable nvarchar(255) AdditionalInfo column, so existing MaterialReferences rows
        /// get NULL and need no default.
        /// </summary>
        private void UpdateMaterialReferenceAdditionalInfo(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MaterialReferences", "AdditionalInfo")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MaterialReferences] 
                                        ADD [AdditionalInfo] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
                
            }
        }

        #endregion

        #region CourierDocument

        /// <summary>
        /// DatePackageShipping is a nullable datetime, so existing courier documents start with no
        /// shipping date.
        /// </summary>
        private void UpdateCourierDocumentDatePackageShipping(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "CourierDocuments", "DatePackageShipping")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [CourierDocuments] 
                                        ADD [DatePackageShipping] datetime NULL";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region MaterialExternalWarehouse

        /// <summary>
        /// Creates MaterialExternalWarehouses, which links a material to an external warehouse with
        /// a quantity. Because the guard tests only the Id column, a table left by a run that
        /// stopped after CREATE TABLE counts as done, and the key and foreign keys below are not
        /// retried.
        /// </summary>
        private void UpdateMaterialExternalWarehouses(System.Data.IDbConnection conn) {

            if (!this.ColumnExist(conn, "MaterialExternalWarehouses", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                // numeric(19,5) keeps 5 decimal places and up to 14 integer digits, so 12.5 is
                // stored as 12.50000. Material and ExternalWarehouse are nullable, so a row may
                // exist without either link.
                cmd.CommandText = $@"CREATE TABLE [MaterialExternalWarehouses] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Quantity] numeric(19,5) NOT NULL
                        , [Material] bigint NULL
                        , [ExternalWarehouse] bigint NULL
                        );";
                cmd.ExecuteNonQuery();
                // The key must exist before anything relies on Id being unique; the foreign keys
                // below reference other tables, not this one.
                cmd.CommandText = $"ALTER TABLE [MaterialExternalWarehouses] ADD CONSTRAINT [PK__MaterialExternalWarehouses__000000000000058E] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // ExternalWarehouses must already exist with an Id column, or this ALTER throws
                // and the Materials key below is never added. ON DELETE NO ACTION makes the
                // database refuse to delete a warehouse still referenced here.
                cmd.CommandText = $"ALTER TABLE [MaterialExternalWarehouses] ADD CONSTRAINT [FKMaterialExternalWarehouseExternalWarehouse] FOREIGN KEY ([ExternalWarehouse]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                // Materials must already exist with an Id column. NO ACTION on update and delete
                // means a referenced material row cannot be removed or rekeyed while rows here
                // point to it.
                cmd.CommandText = $"ALTER TABLE [MaterialExternalWarehouses] ADD CONSTRAINT [FKMaterialExternalWarehouseMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region InternalDocumentExternalSystemItem

        /// <summary>
        /// Adds two nullable datetime columns under separate guards, so a database that already has
        /// one of them gains only the other. InternalDocumentExternalSystemItems must already
        /// exist; UpdateInternalDocumentExternalSystemItems creates it and has to run earlier.
        /// </summary>
        private void UpdateInternalDocumentExternalSystemItemsDates(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "InternalDocumentExternalSystemItems", "ExternalIncomeDate")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [InternalDocumentExternalSystemItems] 
                                        ADD [ExternalIncomeDate] datetime NULL";
                cmd.ExecuteNonQuery();

            }

            // The name passed to ColumnExist and the one in the ALTER are spelled the same. The
            // guard only works while the two stay identical.
            if (!this.ColumnExist(conn, "InternalDocumentExternalSystemItems", "ExternalOutomeDate")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [InternalDocumentExternalSystemItems] 
                                        ADD [ExternalOutomeDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates InternalDocumentExternalSystemItems with paired number/value columns for
        /// internal and external income and outcome. Apart from Id, every column is nullable, and
        /// the table gets only a primary key, no foreign keys.
        /// </summary>
        private void UpdateInternalDocumentExternalSystemItems(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "InternalDocumentExternalSystemItems", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                // The value columns use numeric(19,5), the same precision as quantities elsewhere
                // in this schema.
                cmd.CommandText = $@"CREATE TABLE [InternalDocumentExternalSystemItems] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [UserComment] nvarchar(1000) NULL
                        , [IncomeNumber] nvarchar(255) NULL
                        , [IncomeValue] numeric(19,5) NULL
                        , [ExternalIncomeNumber] nvarchar(255) NULL
                        , [ExternalIncomeValue] numeric(19,5) NULL
                        , [OutcomeNumber] nvarchar(255) NULL
                        , [OutcomeValue] numeric(19,5) NULL
                        , [ExternalOutcomeNumber] nvarchar(255) NULL
                        , [ExternalOutcomeValue] numeric(19,5) NULL
                        );";
                cmd.ExecuteNonQuery();
                // The trailing semicolon in the key statement is sent as part of the text. The Id
                // guard means this key is added only in the same call that created the table.
                cmd.CommandText = $"ALTER TABLE [InternalDocumentExternalSystemItems] ADD CONSTRAINT [PK__InternalDocumentExternalSystemItems__0000000000000832] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                
            }
        }

        #endregion

        #region MovementCourierDocument

        /// <summary>
        /// Adds IncomeStatus and ShippingStatus to CourierDocuments as nullable nvarchar(255)
        /// strings, each under its own guard, so existing courier documents start with NULL in
        /// both.
        /// </summary>
        private void UpdateCourierDocumentIncomeAndShippingStatus(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "CourierDocuments", "IncomeStatus")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [CourierDocuments] 
                                        ADD [IncomeStatus] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }

            if (!this.ColumnExist(conn, "CourierDocuments", "ShippingStatus")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [CourierDocuments] 
                                        ADD [ShippingStatus] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region MovementCorrectionDocument

        /// <summary>
        /// ExternalDocumentNumber on CorrectionDocuments allows up to 1000 characters. That is
        /// wider than the 255 used for most other strings here and must match what writers store.
        /// </summary>
        private void UpdateCorrectionDocumentExternalDocumentNumber(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "CorrectionDocuments", "ExternalDocumentNumber")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [CorrectionDocuments] 
                                        ADD [ExternalDocumentNumber] nvarchar(1000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region B2BBasket

        /// <summary>
        /// ALTER TABLE on a missing table fails, so UpdateB2BBasketPositions, which creates
        /// B2BBasketPositions without this column, must run before this method. DEFAULT 0 sets the
        /// brutto price of existing positions to 0.
        /// </summary>
        private void UpdateB2BBasketPositionSingleUnitPriceBrutto(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "B2BBasketPositions", "SingleUnitPriceBrutto")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [B2BBasketPositions] 
                                        ADD [SingleUnitPriceBrutto] numeric(19,5) NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }
        #endregion

        #region UserForbiddenMaterial

        /// <summary>
        /// DEFAULT 1 on a NOT NULL bit marks every existing user with AllMaterialsVisible = 1 when
        /// the column is added. Users created later get 1 unless the insert sets it.
        /// </summary>
        private void UpdateUserAllMaterialsVisible(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "Users", "AllMaterialsVisible")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [Users] 
                                        ADD [AllMaterialsVisible] bit NOT NULL DEFAULT 1";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Creates UserForbiddenMaterials, a link table between Users and Materials. Both link
        /// columns are nullable, and nothing here prevents the same user and material pair from
        /// appearing twice.
        /// </summary>
        private void UpdateUserForbiddenMaterial(System.Data.IDbConnection conn) {

            if (!this.ColumnExist(conn, "UserForbiddenMaterials", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"CREATE TABLE [UserForbiddenMaterials] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [UserItem] bigint NULL
                        , [Material] bigint NULL
                        );";
                // The key and foreign keys are added one statement at a time after the CREATE. If
                // the Materials FK fails, the Users FK is not attempted in that call.
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserForbiddenMaterials] ADD CONSTRAINT [PK__UserForbiddenMaterials__0000000000000E02] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Materials and Users must exist before this runs. With NO ACTION, deleting a
                // material or user still listed here is rejected by the database.
                cmd.CommandText = $"ALTER TABLE [UserForbiddenMaterials] ADD CONSTRAINT [FKUserForbiddenMaterialMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserForbiddenMaterials] ADD CONSTRAINT [FKUserForbiddenMaterialUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region UserForbiddenMaterialGroup

        /// <summary>
        /// Creates UserForbiddenMaterialGroups, the group-level counterpart of
        /// UserForbiddenMaterials. It links Users to MaterialGroups through nullable columns and
        /// uses the same CREATE, key, then foreign-key order.
        /// </summary>
        private void UpdateUserForbiddenMaterialGroup(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "UserForbiddenMaterialGroups", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"CREATE TABLE [UserForbiddenMaterialGroups] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [UserItem] bigint NULL
                        , [MaterialGroup] bigint NULL
                        );";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserForbiddenMaterialGroups] ADD CONSTRAINT [PK__UserForbiddenMaterialGroups__0000000000000DF6] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // MaterialGroups must already exist with an Id column, or this statement throws
                // and the Users key below is skipped.
                cmd.CommandText = $"ALTER TABLE [UserForbiddenMaterialGroups] ADD CONSTRAINT [FKUserForbiddenMaterialGroupMaterialGroup] FOREIGN KEY ([MaterialGroup]) REFERENCES [MaterialGroups]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserForbiddenMaterialGroups] ADD CONSTRAINT [FKUserForbiddenMaterialGroupUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region UserEffectiveVisibleMaterials

        /// <summary>
        /// Creates UserEffectiveVisibleMaterials, a per-user, per-material row holding prices,
        /// currency and quantity. Every column except Id is nullable.
        /// </summary>
        private void UpdateUserUserEffectiveVisibleMaterial(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "UserEffectiveVisibleMaterials", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                // Currency is a free nvarchar(255) here, not a reference to Currencies.
                // QuantityPercent is an int, so a value such as 50 stores whole percents only.
                cmd.CommandText = $@"CREATE TABLE [UserEffectiveVisibleMaterials] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [NettoPrice] numeric(19,5) NULL
                        , [BruttoPrice] numeric(19,5) NULL
                        , [Currency] nvarchar(255) NULL
                        , [Quantity] numeric(19,5) NULL
                        , [QuantityPercent] int NULL
                        , [UserItem] bigint NULL
                        , [Material] bigint NULL
                        );";
                cmd.ExecuteNonQuery();
                // Foreign keys to Materials and Users follow the key, with NO ACTION on delete and
                // update like the other tables here.
                cmd.CommandText = $"ALTER TABLE [UserEffectiveVisibleMaterials] ADD CONSTRAINT [PK__UserEffectiveVisibleMaterials__0000000000000DEA] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserEffectiveVisibleMaterials] ADD CONSTRAINT [FKUserEffectiveVisibleMaterialMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserEffectiveVisibleMaterials] ADD CONSTRAINT [FKUserEffectiveVisibleMaterialUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region B2BBasket


        /// <summary>
        /// Creates B2BBasketPositions. Unlike the other link tables here, Quantity,
        /// SingleUnitPriceNet, UserItem and Material are all NOT NULL, so every insert must supply
        /// a user, a material, a quantity and a net price.
        /// </summary>
        private void UpdateB2BBasketPositions(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "B2BBasketPositions", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"CREATE TABLE [B2BBasketPositions] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [Quantity] numeric(19,5) NOT NULL
                        , [SingleUnitPriceNet] numeric(19,5) NOT NULL
                        , [UserItem] bigint NOT NULL
                        , [Material] bigint NOT NULL
                        );";
                cmd.ExecuteNonQuery();
                // The Id guard also decides whether UpdateB2BBasketPositionSingleUnitPriceBrutto
                // can run: that method's ALTER needs this table to exist.
                cmd.CommandText = $"ALTER TABLE [B2BBasketPositions] ADD CONSTRAINT [PK__B2BBasketPositions__000000000000002A] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The FK names begin with FKD, unlike the FK names elsewhere here. Any code that
                // later drops or checks these constraints by name must use these exact strings.
                cmd.CommandText = $"ALTER TABLE [B2BBasketPositions] ADD CONSTRAINT [FKDB2BBasketPositionMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [B2BBasketPositions] ADD CONSTRAINT [FKDB2BBasketPositionUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region ShippingDocument

        /// <summary>
        /// Adds a Creator reference from ShippingDocuments to Users through AddNullableReference.
        /// Its arguments are table, column, constraint name and referenced table, the same order as
        /// every other AddNullableReference call here. The CustomerDocumentNumber column is then
        /// added under its own guard.
        /// </summary>
        private void UpdateShippingDocumentCreator(System.Data.IDbConnection conn) {

            AddNullableReference(conn, "ShippingDocuments", "Creator", "FKShippingDocumentCreator", "Users");

            // This check is independent of the reference added above, so the column is added even
            // when Creator already existed.
            if (!this.ColumnExist(conn, "ShippingDocuments", "CustomerDocumentNumber")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ShippingDocuments] 
                                        ADD [CustomerDocumentNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region UserVisibleMaterialGroup


        /// <summary>
        /// Creates UserVisibleMaterialGroups, linking Users to MaterialGroups through nullable
        /// columns. The table is shaped like UserForbiddenMaterialGroups but has its own table and
        /// constraint names.
        /// </summary>
        private void UpdateUserVisibleMaterialGroups(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "UserVisibleMaterialGroups", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"CREATE TABLE [UserVisibleMaterialGroups] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [UserItem] bigint NULL
                        , [MaterialGroup] bigint NULL
                        );";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserVisibleMaterialGroups] ADD CONSTRAINT [PK__UserVisibleMaterialGroups__0000000000000E20] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // MaterialGroups and then Users must exist. If the first FK statement throws, the
                // second is not run in that call.
                cmd.CommandText = $"ALTER TABLE [UserVisibleMaterialGroups] ADD CONSTRAINT [FKUserVisibleMaterialGroupMaterialGroup] FOREIGN KEY ([MaterialGroup]) REFERENCES [MaterialGroups]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [UserVisibleMaterialGroups] ADD CONSTRAINT [FKUserVisibleMaterialGroupUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region Recipient

        /// <summary>
        /// Adds a Recipient column on Users that references Recipients, as the arguments to
        /// AddNullableReference show.
        /// </summary>
        private void UpdateRecipientPriceGroup(System.Data.IDbConnection conn) {
            AddNullableReference(conn, "Users", "Recipient", "FKUserRecipient", "Recipients");
        }

        #endregion

        #region User

        /// <summary>
        /// Adds a PriceGroup column on Recipients that references PriceGroups.
        /// </summary>
        private void UpdateUserRecipient(System.Data.IDbConnection conn) {
            AddNullableReference(conn, "Recipients", "PriceGroup", "FKRecipientPriceGroup", "PriceGroups");
        }

        #endregion

        #region ShipingDocument

        /// <summary>
        /// PositionCount is a nullable int, so existing shipping documents hold NULL rather than 0
        /// until something writes a count.
        /// </summary>
        private void UpdateShippingDocumentsPositionCount(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "ShippingDocuments", "PositionCount")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ShippingDocuments] 
                                        ADD [PositionCount] int NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Kept separate from PositionCount, so databases that already have PositionCount gain only
        /// NotOnStockPositionCount. Both start as NULL on existing rows.
        /// </summary>
        private void UpdateShippingDocumentsNotOnStockPositionCount(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "ShippingDocuments", "NotOnStockPositionCount")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ShippingDocuments] 
                                        ADD [NotOnStockPositionCount] int NULL";
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Invoice

        /// <summary>
        /// FiscalReceipt is a NOT NULL bit with DEFAULT 0, so every existing invoice is set to 0
        /// when the column is added.
        /// </summary>
        private void UpdateInvoiceFiscalReceipt(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "Invoices", "FiscalReceipt")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [Invoices] 
                                        ADD [FiscalReceipt] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region Site

        /// <summary>
        /// Adds GiosNumber to Sites as a nullable nvarchar(255).
        /// </summary>
        private void UpdateSiteGiosNumber(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "Sites", "GiosNumber")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [Sites] 
                                        ADD [GiosNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region CourierDocument

        /// <summary>
        /// Adds CodCurrency on CourierDocuments as a nullable reference to Currencies.
        /// </summary>
        private void UpdateCourierDocumentCodCurrency(System.Data.IDbConnection conn) {
            AddNullableReference(conn, "CourierDocuments", "CodCurrency", "FKCourierDocumentCodCurrency", "Currencies");
        }

        #endregion

        #region ShippingDocument

        /// <summary>
        /// ShippingDocuments gets its own IncomeStatus, matching the nvarchar(255) type of the
        /// column with the same name on CourierDocuments.
        /// </summary>
        private void UpdateShippingDocumentIncomeStatus(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "ShippingDocuments", "IncomeStatus")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ShippingDocuments] 
                                        ADD [IncomeStatus] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region CourierDocument

        /// <summary>
        /// UpsId allows up to 2000 characters and is nullable, so existing courier documents hold
        /// NULL.
        /// </summary>
        private void UpdateCourierDocumentUpsId(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "CourierDocuments", "UpsId")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [CourierDocuments] 
                                        ADD [UpsId] nvarchar(2000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region MobileSetting

        /// <summary>
        /// The column name is used exactly as spelled, both in the guard and in the ALTER. Existing
        /// MobileSettings rows get 0.
        /// </summary>
        private void UpdateMobileSettingDeliveryRequireLenghtForUnitLenght(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MobileSettings", "DeliveryRequireLenghtForUnitLenght")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryRequireLenghtForUnitLenght] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region MeasurementUnit

        /// <summary>
        /// Adds two MeasurementUnits columns under separate guards. Existing units get IsLenght = 0
        /// and Precision = 4, so a unit that was never edited reads as a non-length unit with
        /// precision 4.
        /// </summary>
        private void UpdateMeasurementUnitPrecision(System.Data.IDbConnection conn) {


            if (!this.ColumnExist(conn, "MeasurementUnits", "IsLenght")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MeasurementUnits] 
                                        ADD [IsLenght] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }

            // DEFAULT 4 also applies to later inserts that omit Precision.
            if (!this.ColumnExist(conn, "MeasurementUnits", "Precision")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MeasurementUnits] 
                                        ADD [Precision] int NOT NULL DEFAULT 4";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region MaterialSupplierReference

        /// <summary>
        /// Creates MaterialSupplierReferences. Material and Supplier are NOT NULL, so every row
        /// must name both a material and a supplier, and Reference is required while Name and
        /// Description are optional.
        /// </summary>
        private void UpdateMaterialSupplierReferences(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MaterialSupplierReferences", "Id")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"CREATE TABLE [MaterialSupplierReferences] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NULL
                    , [Description] nvarchar(255) NULL
                    , [Material] bigint NOT NULL
                    , [Supplier] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [MaterialSupplierReferences] ADD CONSTRAINT [PK__MaterialSupplierReferences__00000000002214EB] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Materials must exist before this statement, and Suppliers before the next. A
                // failure in either leaves the table with its key but without the later
                // constraints, and the Id guard stops a later call from retrying them.
                cmd.CommandText = $"ALTER TABLE [MaterialSupplierReferences] ADD CONSTRAINT [FKMaterialSupplierReferenceMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = $"ALTER TABLE [MaterialSupplierReferences] ADD CONSTRAINT [FKMaterialSupplierReferenceSupplier] FOREIGN KEY ([Supplier]) REFERENCES [Suppliers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();

            }
        }
        #endregion

        #region Invoice

        /// <summary>
        /// Adds Receiver on Invoices as a nullable reference to Recipients.
        /// </summary>
        private void UpdateInvoiceReceiver(System.Data.IDbConnection conn) {
            AddNullableReference(conn, "Invoices", "Receiver", "FKInvoiceReceiver", "Recipients");
        }

        #endregion

        #region MovementDocumentPosition

        /// <summary>
        /// Adds PositionType and PlannedQuantity, both NOT NULL DEFAULT 0, then a BasePosition
        /// reference. With the defaults, existing positions read as type 0 with a planned quantity
        /// of 0.00000.
        /// </summary>
        private void UpdateMovementDocumentPositionType(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MovementDocumentPositions", "PositionType")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [PositionType] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "MovementDocumentPositions", "PlannedQuantity")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [PlannedQuantity] numeric(19,5) NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }

            // BasePosition points back into MovementDocumentPositions itself, so a position can
            // refer to another position in the same table. Because the reference is nullable,
            // positions without a base are allowed.
            AddNullableReference(conn, "MovementDocumentPositions", "BasePosition", "FKMovementDocumentPositionBasePosition", "MovementDocumentPositions");
        }

        /// <summary>
        /// Guarded by ColumnNull rather than ColumnExist. The ALTER runs only when ColumnNull
        /// returns false for SourcePlace_id, and it then redeclares the column as nullable bigint.
        /// </summary>
        private void UpdateMovementDocumentPositionSourceNull(System.Data.IDbConnection conn) {
            if (!this.ColumnNull(conn, "MovementDocumentPositions", "SourcePlace_id")) {
                var cmd = CreateConnectionCommand(conn);
                // Making a column nullable keeps all existing values, so rows that already have a
                // SourcePlace_id are not changed.
                cmd.CommandText = $@"ALTER TABLE [MovementDocumentPositions] 
                                        ALTER COLUMN [SourcePlace_id] [bigint] NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// AvailableOnMobileDevices starts as 0 for every existing movement document. Its companion
        /// date column starts as NULL.
        /// </summary>
        private void UpdateMovementDocumentMobileVisibility(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MovementDocuments", "AvailableOnMobileDevices")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocuments] 
                                        ADD [AvailableOnMobileDevices] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }

            // The date column has its own guard, so a database that already has the flag still
            // gains the date.
            if (!this.ColumnExist(conn, "MovementDocuments", "AvailableOnMobileDevicesDate")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocuments] 
                                        ADD [AvailableOnMobileDevicesDate] datetime NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DestinationLogisticUnitReference is a plain nullable nvarchar(255), not a foreign key.
        /// </summary>
        private void UpdateMovementDocumentPositionDestinationLogisticUnitReference(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MovementDocumentPositions", "DestinationLogisticUnitReference")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [DestinationLogisticUnitReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region MovementDocument

        /// <summary>
        /// Adds two references from MovementDocuments to Warehouses with distinct column and
        /// constraint names, so one document can point at a source warehouse and a destination
        /// warehouse. The second call runs even when the first column already existed.
        /// </summary>
        private void UpdateMovementDocumentWarehouse(System.Data.IDbConnection conn) {
            AddNullableReference(conn, "MovementDocuments", "SourceWarehouse", "FKMovementDocumentSourceWarehouse", "Warehouses");
            AddNullableReference(conn, "MovementDocuments", "DestinationWarehouse", "FKMovementDocumentDestinationWarehouse", "Warehouses");
        }

        #endregion

        #region CourierDocument

        /// <summary>
        /// CourierType is a NOT NULL int with DEFAULT 0, so every existing courier document reads
        /// as type 0.
        /// </summary>
        private void UpdateCourierDocumentsCourierType(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "CourierDocuments", "CourierType")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [CourierDocuments] 
                                        ADD [CourierType] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region MovementDocument

        /// <summary>
        /// Adds ExternalWarehouse on StockTakingDocuments as a nullable reference to
        /// ExternalWarehouses. That table must already exist for the constraint to be created.
        /// </summary>
        private void UpdateStockTakingDocumentExternalWarehouse(System.Data.IDbConnection conn) {
            AddNullableReference(conn, "StockTakingDocuments", "ExternalWarehouse", "FKStockTakingDocumentExternalWarehouse", "ExternalWarehouses");
        }

        /// <summary>
        /// Adds three nullable columns to ArchivalStockTakingDocuments, each under its own guard.
        /// ErrorMessage and ExternalDocumentNumber use GetNtextType's text type, while
        /// ExternalWarehouseReference is limited to nvarchar(255).
        /// </summary>
        private void UpdataArchivalStockTakingDocumentExternalNumber(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "ArchivalStockTakingDocuments", "ErrorMessage")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ArchivalStockTakingDocuments] 
                                        ADD [ErrorMessage] {GetNtextType()} NULL";
                cmd.ExecuteNonQuery();

            }

            if (!this.ColumnExist(conn, "ArchivalStockTakingDocuments", "ExternalDocumentNumber")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ArchivalStockTakingDocuments] 
                                        ADD [ExternalDocumentNumber] {GetNtextType()} NULL";
                cmd.ExecuteNonQuery();

            }

            if (!this.ColumnExist(conn, "ArchivalStockTakingDocuments", "ExternalWarehouseReference")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [ArchivalStockTakingDocuments] 
                                        ADD [ExternalWarehouseReference] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ExternalDocumentNumber is created with GetNtextType's type here, whereas
        /// CorrectionDocuments uses nvarchar(1000) for a column with the same name. Code that moves
        /// numbers between them must allow for the different types.
        /// </summary>
        private void UpdateMovementDocumentExternalDocumentNumber(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MovementDocuments", "ExternalDocumentNumber")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocuments] 
                                        ADD [ExternalDocumentNumber] {GetNtextType()} NULL";
                cmd.ExecuteNonQuery();

            }

            // ErrorMessage is checked after ExternalDocumentNumber. If the first ALTER throws, the
            // second column is not added in that call.
            if (!this.ColumnExist(conn, "MovementDocuments", "ErrorMessage")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MovementDocuments] 
                                        ADD [ErrorMessage] {GetNtextType()} NULL";
                cmd.ExecuteNonQuery();

            }
        }

        #endregion

        #region MobileSetting

        /// <summary>
        /// AutomaticShipOrder is an int rather than a bit, so it can hold more than two settings;
        /// existing MobileSettings rows get 0. The warehouse restriction flag is a bit that also
        /// starts at 0.
        /// </summary>
        private void UpdateMobileSettingAutomaticShipOrder(System.Data.IDbConnection conn) {
            if (!this.ColumnExist(conn, "MobileSettings", "AutomaticShipOrder")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MobileSettings] 
                                        ADD [AutomaticShipOrder] int NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }

            if (!this.ColumnExist(conn, "MobileSettings", "ShippingAutomaticShipOnlyFromSelectedWarehouses")) {
                var cmd = CreateConnectionCommand(conn);
                cmd.CommandText = $@"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingAutomaticShipOnlyFromSelectedWarehouses] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion
    }
} 
