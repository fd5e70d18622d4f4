/*
 * Brings an existing database up to a later schema with T-SQL DDL. It adds columns and creates
 * tables for delivery, shipping, completion, mobile settings, movement and user-material data, one
 * private step per feature. Each step asks the class's ColumnExist helper whether a marker column
 * is present, and only when it is not does it build a command with CreateConnectionCommand and run
 * its statements with ExecuteNonQuery, so running a step again on an updated database does
 * nothing. A table's presence is detected through its Id column. Statements inside a step run in
 * order on one command: table first, then primary key, unique index and foreign keys.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Adds ten columns to DeliveryPositionItems, each under its own ColumnExist guard, so a
        /// database that already has some of them gets only the missing ones. Besides
        /// FeatureReference it adds a package material reference, five lot columns, two weights and
        /// a volume.
        /// </summary>
        private void UpdateDeliveryPositionItemFeatureReference(IDbConnection conn)
        {
            // The foreign key is added only in the same branch as the column. It is therefore
            // created on the run that adds PackageMaterial, and a database that already has the
            // column is not touched here.
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "PackageMaterial"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [PackageMaterial] bigint NULL";
                command.ExecuteNonQuery();
                // The column must exist before a constraint can reference it, so the two
                // statements share one command in this order. NO ACTION means a Materials row
                // still referenced here cannot be deleted, and its Id cannot be updated.
                command.CommandText = "ALTER TABLE [DeliveryPositionItems] ADD CONSTRAINT [FKDeliveryPositionItemPackageMaterial] FOREIGN KEY ([PackageMaterial]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
            
            // The three lot time columns are nullable datetime, so existing rows get NULL rather
            // than a default value.
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "LotTime"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [LotTime] datetime NULL";
                command.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "DeliveryPositionItems", "LotExpirationTime"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [LotExpirationTime] datetime NULL";
                command.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "DeliveryPositionItems", "LotProductionTime"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [LotProductionTime] datetime NULL";
                command.ExecuteNonQuery();
            }

            // LotNumber and LotDescription hold at most 255 characters; the server rejects longer
            // values on insert or update instead of storing them.
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "LotNumber"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [LotNumber] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "DeliveryPositionItems", "LotDescription"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [LotDescription] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            // numeric(19,5) keeps five digits after the point and fourteen before it, so
            // 12345678901234.12345 is the widest value that fits. WeightNet and WeightTara are
            // nullable, so existing rows read NULL.
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "WeightNet"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [WeightNet] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "DeliveryPositionItems", "WeightTara"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [WeightTara] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            
            // Unlike the weights, Volume is NOT NULL with DEFAULT 0. The server fills every
            // existing row with 0 while adding the column, and later inserts that omit Volume also
            // get 0.
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "Volume"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [Volume] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            // Checked last and independently, so a table that has every other column still gets
            // FeatureReference.
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "FeatureReference"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [FeatureReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gives ShippingPositionItems the same nullable 255-character FeatureReference column that
        /// DeliveryPositionItems receives.
        /// </summary>
        private void UpdateShippingPositionItemFeatureReference(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingPositionItems", "FeatureReference"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [FeatureReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds two bit flags to MobileSettings. Both are NOT NULL DEFAULT 0, so every existing
        /// settings row starts with both flags at 0.
        /// </summary>
        private void UpdateMobileSetDeliveryShowLogisticUnitFeature(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "MobileSettings", "DeliveryShowLogisticUnitFeature"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryShowLogisticUnitFeature] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            // Guarded separately from the first flag, so a database that has only
            // DeliveryShowLogisticUnitFeature still receives this one.
            if (!this.ColumnExist(conn, "MobileSettings", "DeliveryShowWeightTara"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryShowWeightTara] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates LogisticUnitFeatures and links LogisticUnits to it. The table is detected
        /// through its Id column; if that column exists, nothing in this method runs, including the
        /// Feature column on LogisticUnits.
        /// </summary>
        private void UpdateLogisticUnitFeatures(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "LogisticUnitFeatures", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                // Id is an identity starting at 1 and rising by 1, so the server assigns 1, 2, 3
                // and so on. Reference and Name are required on every insert.
                command.CommandText = @"CREATE TABLE [LogisticUnitFeatures] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [LogisticUnitFeatures] ADD CONSTRAINT [PK__LogisticUnitFeatures__0000000000005555] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // The unique index makes Reference a second key: inserting a row whose Reference
                // is already present fails.
                command.CommandText = "CREATE UNIQUE INDEX [UQ__LogisticUnitFeatures__000000000000555C] ON [LogisticUnitFeatures] ([Reference] ASC);";
                command.ExecuteNonQuery();

                // Feature is nullable, so existing LogisticUnits rows take NULL and need no
                // matching feature row. A foreign key checks only non-null values.
                command.CommandText = @"ALTER TABLE [LogisticUnits] ADD [Feature] bigint NULL";
                command.ExecuteNonQuery();
                // Added after the primary key because SQL Server requires the referenced Id to be
                // a key. It is also added after the column, so the statement order in this block
                // cannot be changed.
                command.CommandText = "ALTER TABLE [LogisticUnits] ADD CONSTRAINT [FKLogisticUnitLogisticUnitFeature] FOREIGN KEY ([Feature]) REFERENCES [LogisticUnitFeatures]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();              
            }
        }

        /// <summary>
        /// Mirrors DeliveryPositionItems.Volume: NOT NULL DEFAULT 0, so existing shipping items
        /// read 0.
        /// </summary>
        private void UpdateShippingPositionItemVolume(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingPositionItems", "Volume"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [Volume] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// WeightTara on LogisticUnits is nullable numeric(19,5), the same shape as the item-level
        /// weight columns.
        /// </summary>
        private void UpdateLogisticUnitsWeightTara(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "LogisticUnits", "WeightTara"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [WeightTara] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds net and tare weights to ShippingPositionItems under independent guards; both
        /// columns are nullable.
        /// </summary>
        private void UpdateShippingPositionItemWeights(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingPositionItems", "WeightNet"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [WeightNet] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "ShippingPositionItems", "WeightTara"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [WeightTara] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the same pair of nullable weight columns to ShippingPackages. Each column is
        /// checked on its own, so a partly updated table gets only what it lacks.
        /// </summary>
        private void UpdataShippingPackageWeights(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingPackages", "WeightNet"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPackages] 
                                        ADD [WeightNet] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }

            if (!this.ColumnExist(conn, "ShippingPackages", "WeightTara"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPackages] 
                                        ADD [WeightTara] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Alters CompletionItems, which UpdateCompletionDocument creates. This step has to run
        /// after that one, because an ALTER TABLE on a table that does not exist fails instead of
        /// being skipped.
        /// </summary>
        private void UpdateCompletionItemValueNetto(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "CompletionItems", "ValueNetto"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CompletionItems] 
                                        ADD [ValueNetto] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Has the same nullable numeric(19,5) shape as ValueNetto and depends on CompletionItems
        /// already existing in the same way.
        /// </summary>
        private void UpdateCompletionItemSingleUnitPrice(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "CompletionItems", "SingleUnitPrice"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CompletionItems] 
                                        ADD [SingleUnitPrice] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ExternalId is int, not bigint like the Id columns, so it holds values only up to
        /// 2,147,483,647.
        /// </summary>
        private void UpdateShippingDocumentPositionExternalId(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocumentPositions", "ExternalId"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [ExternalId] int NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Mail is a nullable text column of at most 255 characters on Suppliers.
        /// </summary>
        private void UpdateSupplierMail(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "Suppliers", "Mail"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Suppliers] 
                                        ADD [Mail] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// OrderConfirmed is NOT NULL DEFAULT 0, so every shipping document that existed before
        /// this step reads 0.
        /// </summary>
        private void UpdateShippingDocumentOrderConfirmed(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocuments", "OrderConfirmed"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [OrderConfirmed] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DeliveryDocuments gets the same OrderConfirmed bit, with the same default, as
        /// ShippingDocuments.
        /// </summary>
        private void UpdateDeliveryDocumentOrderConfirmed(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "DeliveryDocuments", "OrderConfirmed"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [OrderConfirmed] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Alters CompletionDocuments, so UpdateCompletionDocument must have run first. The two
        /// external number columns are guarded one by one.
        /// </summary>
        private void UpdateCompletionDocumentExternalNumbers(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "CompletionDocuments", "ExternalDeliveryNumber"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CompletionDocuments] 
                                        ADD [ExternalDeliveryNumber] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
            if (!this.ColumnExist(conn, "CompletionDocuments", "ExternalShippingNumber"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CompletionDocuments] 
                                        ADD [ExternalShippingNumber] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// On ShippingDocumentPositions, GoodsOnStock is a nullable numeric quantity. The column of
        /// the same name on ShippingDocuments is a NOT NULL bit, so queries must not treat them
        /// alike.
        /// </summary>
        private void UpdateShippingDocumentPositionGoodsOnStock(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocumentPositions", "GoodsOnStock"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [GoodsOnStock] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the document-level GoodsOnStock as a bit that defaults to 0 for existing shipping
        /// documents.
        /// </summary>
        private void UpdateShippingDocumentGoodsOnStock(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocuments", "GoodsOnStock"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [GoodsOnStock] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the three completion tables in dependency order: documents, then positions that
        /// reference documents, then items that reference positions. Each table has its own guard,
        /// so a database holding only CompletionDocuments gets the other two. Reordering the blocks
        /// would make a foreign key point at a table not yet created.
        /// </summary>
        private void UpdateCompletionDocument(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "CompletionDocuments", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                // Status is required and has no default, so every insert must set it. Owner is
                // optional and, through the constraint below, points at Users.
                command.CommandText = @"CREATE TABLE [CompletionDocuments] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Number] nvarchar(255) NOT NULL
                    , [PlannedDate] datetime NULL
                    , [ClosureDate] datetime NULL
                    , [CreateDate] datetime NULL
                    , [Status] int NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    , [Owner] bigint NULL
                    );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionDocuments] ADD CONSTRAINT [PK__CompletionDocuments__0000000000000040] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // Number must be unique across all completion documents; inserting a duplicate
                // Number fails on this index.
                command.CommandText = "CREATE UNIQUE INDEX [UQ__CompletionDocuments__0000000000000045] ON [CompletionDocuments] ([Number] ASC);";
                command.ExecuteNonQuery();
                // Runs after the key and the index, and needs the Users table to exist already;
                // rows with a NULL Owner are not checked.
                command.CommandText = "ALTER TABLE [CompletionDocuments] ADD CONSTRAINT [FKCompletionDocumentOwner] FOREIGN KEY ([Owner]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
            if (!this.ColumnExist(conn, "CompletionPositions", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                // Material, MeasurementUnit and CompletionDocument are NOT NULL, so a position
                // cannot be saved without all three. Each one is tied to its table by the
                // constraints below.
                command.CommandText = @"CREATE TABLE [CompletionPositions] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [PlannedQuantity] numeric(19,5) NULL
                    , [Quantity] numeric(19,5) NULL
                    , [Status] int NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    , [Material] bigint NOT NULL
                    , [MeasurementUnit] bigint NOT NULL
                    , [CompletionDocument] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionPositions] ADD CONSTRAINT [PK__CompletionPositions__0000000000000071] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionPositions] ADD CONSTRAINT [FKCompletionPositionasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                // Needs CompletionDocuments, which the block above creates in the same call or an
                // earlier run has created.
                command.CommandText = "ALTER TABLE [CompletionPositions] ADD CONSTRAINT [FKCompletionPositionCompletionDocument] FOREIGN KEY ([CompletionDocument]) REFERENCES [CompletionDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionPositions] ADD CONSTRAINT [FKCompletionPositionMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
            if (!this.ColumnExist(conn, "CompletionItems", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                // Items have the same columns as positions, except that each one belongs to a
                // CompletionPosition instead of a document.
                command.CommandText = @"CREATE TABLE [CompletionItems] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [PlannedQuantity] numeric(19,5) NULL
                    , [Quantity] numeric(19,5) NULL
                    , [Status] int NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    , [Material] bigint NOT NULL
                    , [MeasurementUnit] bigint NOT NULL
                    , [CompletionPosition] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionItems] ADD CONSTRAINT [PK__CompletionItems__000000000000005B] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // Links each item to a row from the positions block, which is why that block has
                // to run first.
                command.CommandText = "ALTER TABLE [CompletionItems] ADD CONSTRAINT [FKCompletionItemCompletionPosition] FOREIGN KEY ([CompletionPosition]) REFERENCES [CompletionPositions]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionItems] ADD CONSTRAINT [FKCompletionItemMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [CompletionItems] ADD CONSTRAINT [FKCompletionItemMeasurementUnit] FOREIGN KEY ([MeasurementUnit]) REFERENCES [MeasurementUnits]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }            
        }

        /// <summary>
        /// NextPositionId is NOT NULL DEFAULT 0, so existing positions get 0 when the column is
        /// added.
        /// </summary>
        private void UpdateShippingDocumentPositionNextPositionId(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocumentPositions", "NextPositionId"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [NextPositionId] bigint NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds a nullable external document number of at most 255 characters to each shipping
        /// position.
        /// </summary>
        private void UpdateShippingDocumentPositionExternalShippingDocumentNumber(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocumentPositions", "ExternalShippingDocumentNumber"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocumentPositions] 
                                        ADD [ExternalShippingDocumentNumber] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Source and Creator are guarded separately. Source is NOT NULL DEFAULT 0, while Creator
        /// is nullable, so existing documents need no user.
        /// </summary>
        private void UpdateDeliveryDocumentSourceCreator(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "DeliveryDocuments", "Source"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [Source] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
            if (!this.ColumnExist(conn, "DeliveryDocuments", "Creator"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [Creator] bigint NULL";
                command.ExecuteNonQuery();

                // Sits inside the Creator branch and reuses the same command right after the
                // column is added, so the constraint is created only on the run that adds Creator.
                command.CommandText = "ALTER TABLE [DeliveryDocuments] ADD CONSTRAINT [FKDeliveryDocumentCreator] FOREIGN KEY ([Creator]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// NestedPlace is a required int; existing delivery items get 0.
        /// </summary>
        private void UpdateDeliveryPositionItemNestedPlace(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "DeliveryPositionItems", "NestedPlace"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [NestedPlace] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ErrorMessage allows up to 2000 characters, longer than the 255 used for the other text
        /// columns in this schema.
        /// </summary>
        private void UpdateDeliveryDocumentErrorMessage(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "DeliveryDocuments", "ErrorMessage"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [ErrorMessage] nvarchar(2000) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ShippingDocuments gets the same nullable 2000-character ErrorMessage as
        /// DeliveryDocuments.
        /// </summary>
        private void UpdateShippingDocumentErrorMessage(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocuments", "ErrorMessage"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ErrorMessage] nvarchar(2000) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// PackageType is a required int; every existing material gets 0.
        /// </summary>
        private void UpdateMaterialPackageType(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "Materials", "PackageType"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [PackageType] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// IsOwner is a bit that defaults to 0 for every existing supplier.
        /// </summary>
        private void UpdateSupplierIsOwner(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "Suppliers", "IsOwner"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Suppliers] 
                                        ADD [IsOwner] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a link table between Users and Materials. Both references are nullable and the
        /// pair has no unique constraint, so the schema allows rows with a missing side and
        /// repeated pairs.
        /// </summary>
        private void UpdateUserVisibleMaterial(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "UserVisibleMaterials", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"CREATE TABLE [UserVisibleMaterials] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [UserItem] bigint NULL
                    , [Material] bigint NULL
                      );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [UserVisibleMaterials] ADD CONSTRAINT [PK__UserVisibleMaterials__000000000000081E] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // Both foreign keys come after the CREATE TABLE and the primary key, and they need
                // the Materials and Users tables to exist already.
                command.CommandText = "ALTER TABLE [UserVisibleMaterials] ADD CONSTRAINT [FKUserVisibleMaterialMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [UserVisibleMaterials] ADD CONSTRAINT [FKUserVisibleMaterialUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable invoice number of at most 255 characters to ShippingDocuments.
        /// </summary>
        private void UpdateShippingExternalInvoiceNumber(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocuments", "ExternalInvoiceNumber"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ExternalInvoiceNumber] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a link table from shipping documents to users. Unlike UserVisibleMaterials, both
        /// columns are NOT NULL, so every row must name a document and a user; the pair is not
        /// unique.
        /// </summary>
        private void UpdateShippingDocumentUserFinish(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocumentUserFinish", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"CREATE TABLE [ShippingDocumentUserFinish] (
                    [Id] bigint IDENTITY (1,1) NOT NULL
                    , [ShippingDocument] bigint NOT NULL
                    , [UserItem] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [ShippingDocumentUserFinish] ADD CONSTRAINT [PK__ShippingDocumentUserFinish__0000000000000810] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // Each constraint needs its referenced table, ShippingDocuments or Users, to exist
                // before this step runs.
                command.CommandText = "ALTER TABLE [ShippingDocumentUserFinish] ADD CONSTRAINT [FKShippingDocumentUserFinishShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();                
                command.CommandText = "ALTER TABLE [ShippingDocumentUserFinish] ADD CONSTRAINT [FKShippingDocumentUserFinishUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds one more bit flag to MobileSettings, which is 0 for existing rows.
        /// </summary>
        private void UpdateMobileSetShippingPrintDocument(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "MobileSettings", "ShippingAskIfDocumentShouldBePrinted"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingAskIfDocumentShouldBePrinted] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// PickingOrder is a required int on PlacesProperties. Every existing row starts at 0 and
        /// stays equal until a value is set.
        /// </summary>
        private void UpdatePlacePropertiesPickingOrder(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "PlacesProperties", "PickingOrder"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [PlacesProperties] 
                                        ADD [PickingOrder] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Status on MovementDocuments is a required int with default 0.
        /// </summary>
        private void UpdateMovementDocumentStatus(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "MovementDocuments", "Status"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocuments] 
                                        ADD [Status] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Everything in this method depends on the Status check: Orgin and the nullability changes
        /// run only on the run that adds Status. Status is added first, then Orgin, and both
        /// default to 0 for existing rows.
        /// </summary>
        private void UpdateMovementDocumentPositionStatus(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "MovementDocumentPositions", "Status"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [Status] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ADD [Orgin] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();

                // The code allows for a destination column named DestinationPlace,
                // DestinationPlace_id, both or neither. Each name is checked on its own and, where
                // present, made nullable.
                if (this.ColumnExist(conn, "MovementDocumentPositions", "DestinationPlace"))
                {
                    // ALTER COLUMN restates the type as bigint and now allows NULL; existing
                    // values stay in place.
                    command.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ALTER COLUMN DestinationPlace bigint NULL";
                    command.ExecuteNonQuery();
                }
                if (this.ColumnExist(conn, "MovementDocumentPositions", "DestinationPlace_id"))
                {
                    command.CommandText = @"ALTER TABLE [MovementDocumentPositions] 
                                        ALTER COLUMN DestinationPlace_id bigint NULL";
                    command.ExecuteNonQuery();
                } 
            }
        }

        /// <summary>
        /// AvailableOnMobileDevices is NOT NULL DEFAULT 0, so shipping documents that existed
        /// before this step read 0.
        /// </summary>
        private void UpdateShippingAvailableOnMobileDevices(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "ShippingDocuments", "AvailableOnMobileDevices"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [AvailableOnMobileDevices] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Delivery documents get the same flag with the same default.
        /// </summary>
        private void UpdateDeliveryAvailableOnMobileDevices(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "DeliveryDocuments", "AvailableOnMobileDevices"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [AvailableOnMobileDevices] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ShowOnlyVisiblePackages is a bit on MobileSettings; existing settings start at 0.
        /// </summary>
        private void UpdateMobileSettingVisiblePackages(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "MobileSettings", "ShowOnlyVisiblePackages"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [ShowOnlyVisiblePackages] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the table that lists packages for each mobile setting. Its foreign keys point at
        /// MobileSettings and, for Package, at Materials, so a package here is a Materials row.
        /// Both columns are required, and the pair is not unique.
        /// </summary>
        private void UpdateMobileSettingVisiblePackageItems(IDbConnection conn)
        {
            if (!this.ColumnExist(conn, "MobileSettingVisiblePackages", "Id"))
            {
                var command = this.CreateConnectionCommand(conn);
                command.CommandText = @"CREATE TABLE [MobileSettingVisiblePackages] (
                    [Id] bigint IDENTITY (1,1) NOT NULL
                    , [MobileSetting] bigint NOT NULL
                    , [Package] bigint NOT NULL
                    );";
                command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE [MobileSettingVisiblePackages] ADD CONSTRAINT [PK__MobileSettingVisiblePackages__00000000000007F4] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // Both constraints follow the table and its primary key, and they need
                // MobileSettings and Materials to exist already.
                command.CommandText = "ALTER TABLE [MobileSettingVisiblePackages] ADD CONSTRAINT [FKMobileSettingVisiblePackageMobileSetting] FOREIGN KEY ([MobileSetting]) REFERENCES [MobileSettings]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();                
                command.CommandText = "ALTER TABLE [MobileSettingVisiblePackages] ADD CONSTRAINT [FKMobileSettingVisiblePackagePackage] FOREIGN KEY ([Package]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }
    }
}
