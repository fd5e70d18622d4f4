/*
 * Brings an existing database schema forward by adding columns and tables for mobile settings,
 * notifications, shipping, materials, tasks and related documents, making each change only when it
 * is absent. Every method takes a connection and asks ColumnExist whether the target column is
 * already there; for a new table it asks about that table's Id column. Only when the column is
 * missing does the method build a command through CreateConnectionCommand and execute DDL, so the
 * connection must be open. Because of these guards, the methods can run again on an up-to-date
 * database without duplicate-column errors. Methods that add foreign keys need the referenced
 * tables to exist, and methods that alter MobileSettings need UpdateMobileSettings to have created
 * it, so callers must order them to match.
 */
using System;
using System.Data;


namespace ZalmeMex.Logic.Initializer {
   public partial class SchemaInitializer {
      /// <summary>
      /// Adds the DeliveryShowLotNumber flag to MobileSettings. DEFAULT 0 makes the database fill
      /// every existing row with 0 (false), which NOT NULL alone would reject on a populated table.
      /// </summary>
      private void UpdateMobileSettingDeliveryShowLotNumber(IDbConnection conn) {
         // This guard lets the call repeat harmlessly: a second run finds the column and issues no
         // ALTER, so no duplicate-column error is raised.
         if (!ColumnExist(conn, "MobileSettings", "DeliveryShowLotNumber")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryShowLotNumber] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds four independent material-delivery flags, each behind its own ColumnExist check. A
      /// run that stopped after, say, the second ALTER resumes with the third on the next call
      /// instead of failing on the first.
      /// </summary>
      private void UpdateMobileSettingMaterialDeliverySettings(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "MaterialDeliveryRequireMaterial")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialDeliveryRequireMaterial] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "MaterialDeliveryRequirePlace")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialDeliveryRequirePlace] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "MaterialDeliveryRequireQuantity")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialDeliveryRequireQuantity] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "MaterialDeliveryFillQuantity")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialDeliveryFillQuantity] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds six bit columns in two groups of three, one for success and one for notification,
      /// each defaulting to 0 on existing rows. The columns can be added in any order because none
      /// of them references another.
      /// </summary>
      private void UpdateMobileSettingSoundVibrationLight(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "SuccessDoSound")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [SuccessDoSound] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "SuccessDoVibration")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [SuccessDoVibration] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "SuccessDoLight")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [SuccessDoLight] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }

         // This second group mirrors the first for the notification case, with the same per-column
         // guards.
         if (!ColumnExist(conn, "MobileSettings", "NotificationDoSound")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [NotificationDoSound] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "NotificationDoVibration")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [NotificationDoVibration] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "NotificationDoLight")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [NotificationDoLight] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Shipping counterpart of UpdateMobileSettingMaterialDeliverySettings, with the same four
      /// flag shapes, the same per-column guards and the same default of 0 on existing rows.
      /// </summary>
      private void UpdateMobileSettingMaterialShippingSettings(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "MaterialShippingRequireMaterial")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialShippingRequireMaterial] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "MaterialShippingRequirePlace")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialShippingRequirePlace] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "MaterialShippingRequireQuantity")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialShippingRequireQuantity] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "MaterialShippingFillQuantity")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [MaterialShippingFillQuantity] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds PackageIsTemporary to Materials rather than MobileSettings; existing materials read
      /// as 0 after the change.
      /// </summary>
      private void UpdataMaterialPackageIsTemporary(IDbConnection conn) {
         if (!ColumnExist(conn, "Materials", "PackageIsTemporary")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [PackageIsTemporary] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds a nullable comment column of up to 1000 characters, so existing MaterialMachines rows
      /// receive NULL and no default is needed.
      /// </summary>
      private void UpdateMaterialMachineUserComment(IDbConnection conn) {
         if (!ColumnExist(conn, "MaterialMachines", "UserComment")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MaterialMachines] 
                                        ADD [UserComment] nvarchar(1000) NULL";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Both columns are int with default 0, so both visibility values start at 0 on every
      /// existing MobileSettings row. What 0 means is decided by the code that reads them.
      /// </summary>
      private void UpdateMobileSettingShippingPackageVisibility(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "ShippingPackageVisibility")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingPackageVisibility] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "ShippingPositionVisibility")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingPositionVisibility] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds another per-material package flag to Materials, defaulting existing rows to 0.
      /// </summary>
      private void UpdateMaterialPackageDoNotAddToShippingDocument(IDbConnection conn) {
         if (!ColumnExist(conn, "Materials", "PackageDoNotAddToShippingDocument")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [PackageDoNotAddToShippingDocument] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Creates the UserActiveShippingPackages table, using the presence of its Id column as the
      /// test for whether the table exists.
      /// </summary>
      private void UpdateUserActiveShippingPackage(IDbConnection conn) {
         if (!ColumnExist(conn, "UserActiveShippingPackages", "Id")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            // IDENTITY (1,1) numbers rows 1, 2, 3 and so on. Both link columns are NOT NULL, so
            // every row must name a user and a shipping package.
            cmd.CommandText = @"CREATE TABLE [UserActiveShippingPackages] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [UserItem] bigint NOT NULL
                    , [ShippingPackage] bigint NOT NULL
                        );";
            // CREATE TABLE runs first because no constraint can be added before the table exists.
            // The same command object is then reused, with CommandText replaced before each
            // ExecuteNonQuery.
            cmd.ExecuteNonQuery();
            // Adds the primary key on Id under an explicit constraint name. A second ADD with the
            // same name would conflict, and the Id guard keeps that from happening.
            cmd.CommandText = @"ALTER TABLE [UserActiveShippingPackages] ADD CONSTRAINT [PK__UserActiveShippingPackages__00000000000007C0] PRIMARY KEY ([Id]);";
            cmd.ExecuteNonQuery();
            // Requires ShippingPackages to exist with an Id column. NO ACTION means deleting a
            // shipping package still listed here fails rather than cascading.
            cmd.CommandText = @"ALTER TABLE [UserActiveShippingPackages] ADD CONSTRAINT [FKUserActiveShippingPackagesShippingPackage] FOREIGN KEY ([ShippingPackage]) REFERENCES [ShippingPackages]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
            // Links UserItem to Users.Id under the same NO ACTION rule. Once Id exists, later runs
            // skip the whole block, so these constraints are not retried one by one.
            cmd.CommandText = @"ALTER TABLE [UserActiveShippingPackages] ADD CONSTRAINT [FKUserActiveShippingPackagesUser] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds a nullable Warehouse reference to MobileSettings. Existing rows get NULL, which the
      /// foreign key accepts, so the constraint can be added to a populated table.
      /// </summary>
      private void UpdateMobileSettingWarehouse(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "Warehouse")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [Warehouse] bigint NULL";
            cmd.ExecuteNonQuery();
            // The constraint goes in the same guarded block right after the column, because the
            // column must exist first. The Warehouses table must already exist as well.
            cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD CONSTRAINT [FKMobileSettingWarehouse] FOREIGN KEY ([Warehouse]) REFERENCES [Warehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds three nullable columns to ShippingPackages. Warehouse and Owner each get a foreign
      /// key inside the same guarded block as their column.
      /// </summary>
      private void UpdateShippingPackageWarehouseOwnerReference(IDbConnection conn) {
         if (!ColumnExist(conn, "ShippingPackages", "Reference")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingPackages] 
                                        ADD [Reference] nvarchar(255) NULL";
            cmd.ExecuteNonQuery();
         }
         // Each foreign key sits under its own column's guard, so the constraint is tried only in
         // the run that adds that column.
         if (!ColumnExist(conn, "ShippingPackages", "Warehouse")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingPackages] 
                                        ADD [Warehouse] bigint NULL";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [ShippingPackages] ADD CONSTRAINT [FKShippingPackageWarehouse] FOREIGN KEY ([Warehouse]) REFERENCES [Warehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
         // Owner references Users.Id, so an owner value must be an existing user or NULL.
         if (!ColumnExist(conn, "ShippingPackages", "Owner")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingPackages] 
                                        ADD [Owner] bigint NULL";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [ShippingPackages] ADD CONSTRAINT [FKShippingPackageOwner] FOREIGN KEY ([Owner]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds a per-material flag to Materials; existing materials get 0.
      /// </summary>
      private void UpdateMaterialPackageRequireReference(IDbConnection conn) {
         if (!ColumnExist(conn, "Materials", "PackageRequireReference")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [PackageRequireReference] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// RunDate is a nullable datetime, so existing tasks have no run date after the change.
      /// </summary>
      private void UpdateTaskRunDate(IDbConnection conn) {
         if (!ColumnExist(conn, "Tasks", "RunDate")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Tasks] 
                                        ADD [RunDate] datetime NULL";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// The table is PlacesProperties, plural Places, the same table that PlaceMaterialProperties
      /// references. Existing rows get IsPickingPlace 0.
      /// </summary>
      private void UpdatePlacePropertiesPickingPlace(IDbConnection conn) {
         if (!ColumnExist(conn, "PlacesProperties", "IsPickingPlace")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [PlacesProperties] 
                                        ADD [IsPickingPlace] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Adds three download flags for delivery, shipping and task notifications, all off (0) on
      /// existing settings rows. Each has its own guard.
      /// </summary>
      private void UpdateMobileSettingShipDelTask(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "DownloadNotificationsDelivery")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DownloadNotificationsDelivery] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "DownloadNotificationsShipping")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DownloadNotificationsShipping] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "MobileSettings", "DownloadNotificationsTask")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DownloadNotificationsTask] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Ean is nullable text of up to 255 characters; existing materials get NULL.
      /// </summary>
      private void UpdateMaterialEan(IDbConnection conn) {
         if (!ColumnExist(conn, "Materials", "Ean")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Ean] nvarchar(255) NULL";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Adds Length, Width and Height as numeric(19,5): 19 digits in total, 5 after the point, so
      /// up to 14 before it. A value of 12.5 is stored as 12.50000, and existing rows get 0.
      /// </summary>
      private void UpdataMaterialDimenstions(IDbConnection conn) {
         if (!ColumnExist(conn, "Materials", "Length")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Length] numeric(19,5) NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "Materials", "Width")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Width] numeric(19,5) NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "Materials", "Height")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [Height] numeric(19,5) NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Mixes nullable and defaulted columns. ExternalCorrectionNumber and ExternalId start as
      /// NULL on existing shipping documents, while Source starts at 0 because it is NOT NULL.
      /// </summary>
      private void UpdateShippingDocumentExternalCorrection(IDbConnection conn) {
         if (!ColumnExist(conn, "ShippingDocuments", "ExternalCorrectionNumber")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ExternalCorrectionNumber] nvarchar(255) NULL";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "ShippingDocuments", "Source")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Source] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "ShippingDocuments", "ExternalId")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ExternalId] bigint NULL";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Language is an int with default 0, so every existing settings row starts with the value 0.
      /// </summary>
      private void UpdateMobileSettingLanguage(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "Language")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [Language] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Adds two int start values and a direction flag to SectorCoordinates. All three default to
      /// 0, so existing rows get 0 in each.
      /// </summary>
      private void UpdateSectorCoordinates(IDbConnection conn) {
         if (!ColumnExist(conn, "SectorCoordinates", "PlaceStartFrom")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [SectorCoordinates] 
                                        ADD [PlaceStartFrom] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "SectorCoordinates", "LevelStartFrom")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [SectorCoordinates] 
                                        ADD [LevelStartFrom] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "SectorCoordinates", "InverseDirection")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [SectorCoordinates] 
                                        ADD [InverseDirection] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Creates MobileNotificationSummaries when its Id column is absent. UserItem is nullable, so
      /// a summary row may have no user.
      /// </summary>
      private void UpdataMobileNotificationSummaries(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileNotificationSummaries", "Id")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            // LastDownload is NOT NULL with no default, so every insert must supply it.
            cmd.CommandText = @"CREATE TABLE [MobileNotificationSummaries] (
                    [Id] bigint IDENTITY (1,1) NOT NULL
                  , [LastDownload] datetime NOT NULL
                  , [UserItem] bigint NULL
                    );";
            cmd.ExecuteNonQuery();
            // Primary key first, then the foreign key to Users. Both run only in the same call
            // that created the table.
            cmd.CommandText = @"ALTER TABLE [MobileNotificationSummaries] ADD CONSTRAINT [PK__MobileNotificationSummaries__000000000000078A] PRIMARY KEY ([Id]);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [MobileNotificationSummaries] ADD CONSTRAINT [FKMobileNotificationSummaryUser] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Creates MobileNotifications. Type, DateCleared and DateUpdated are NOT NULL without
      /// defaults and must be given on every insert, while Text, NumberOfItems and UserItem may be
      /// NULL.
      /// </summary>
      private void UpdateMobileNotifications(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileNotifications", "Id")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"CREATE TABLE [MobileNotifications] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Type] int NOT NULL
                    , [Text] nvarchar(2000) NULL
                    , [NumberOfItems] int NULL
                    , [DateCleared] datetime NOT NULL
                    , [DateUpdated] datetime NOT NULL
                    , [UserItem] bigint NULL
                    );";
            cmd.ExecuteNonQuery();
            // As in the other table creators, the key and the foreign key follow CREATE TABLE on
            // the reused command and are skipped with it once Id exists.
            cmd.CommandText = @"ALTER TABLE [MobileNotifications] ADD CONSTRAINT [PK__MobileNotifications__000000000000077E] PRIMARY KEY ([Id]);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [MobileNotifications] ADD CONSTRAINT [FKMobileNotificationUser] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Creates the base MobileSettings table that all the UpdateMobileSetting methods alter. It
      /// has to run before any of them on a database that lacks the table, because ALTER TABLE
      /// fails on a missing table.
      /// </summary>
      private void UpdateMobileSettings(IDbConnection conn) {
         if (!ColumnExist(conn, "MobileSettings", "Id")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            // Only the first columns are created here. The later ones come from the ALTER methods,
            // which find them absent and add them, so a new database ends with the same columns as
            // an upgraded one when those methods run after this.
            cmd.CommandText = @"CREATE TABLE [MobileSettings] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [DownloadNofitications] bit NOT NULL
                    , [DownloadNotificationsInterval] bigint NOT NULL
                    , [ContinousStockTaking] int NOT NULL
                    , [UsePlaceNumbers] bit NOT NULL
                    , [UserItem] bigint NULL
                    );";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD CONSTRAINT [PK__MobileSettings__000000000000076A] PRIMARY KEY ([Id]);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [MobileSettings] ADD CONSTRAINT [FKMobileSettingUser] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds a double-check flag defaulting to 0, plus a nullable person name and date. Existing
      /// shipping documents therefore read as not checked, with no person or date.
      /// </summary>
      private void UpdateShippingDocumentDoubleCheck(IDbConnection conn) {
         if (!ColumnExist(conn, "ShippingDocuments", "DoubleChecked")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [DoubleChecked] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "ShippingDocuments", "DoubleCheckPerson")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [DoubleCheckPerson] nvarchar(255) NULL";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "ShippingDocuments", "DoubleCheckDate")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [DoubleCheckDate] datetime NULL";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Adds ShippingBlocked to both LogisticUnits and LogisticUnitHistory. Each table has its own
      /// guard, so one can gain the column even when the other already has it.
      /// </summary>
      private void UpdateLogisticUnitShippingBlocked(IDbConnection conn) {
         if (!ColumnExist(conn, "LogisticUnits", "ShippingBlocked")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [LogisticUnits] 
                                        ADD [ShippingBlocked] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "LogisticUnitHistory", "ShippingBlocked")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [LogisticUnitHistory] 
                                        ADD [ShippingBlocked] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Creates PlaceMaterialProperties, where each row links one PlacesProperties row to one
      /// material, with optional numeric(19,5) minimum and optimal quantities.
      /// </summary>
      private void UpdataPlaceMaterialProperties(IDbConnection conn) {
         if (!ColumnExist(conn, "PlaceMaterialProperties", "Id")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"CREATE TABLE [PlaceMaterialProperties] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [MinQuantity] numeric(19,5) NULL
                        , [OptimalQuantity] numeric(19,5) NULL
                        , [PlaceProperties] bigint NOT NULL
                        , [Material_id] bigint NOT NULL
                        );";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [PlaceMaterialProperties] ADD CONSTRAINT [PK__PlaceMaterialProperties__000000000000074E] PRIMARY KEY ([Id]);";
            cmd.ExecuteNonQuery();
            // Both foreign keys need Materials and PlacesProperties to exist. Under NO ACTION,
            // deleting a material or place-properties row that is still referenced here fails.
            cmd.CommandText = @"ALTER TABLE [PlaceMaterialProperties] ADD CONSTRAINT [FPlaceMaterialPropertiesMaterial] FOREIGN KEY ([Material_id]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"ALTER TABLE [PlaceMaterialProperties] ADD CONSTRAINT [FPlaceMaterialPropertiesPlaceProperties] FOREIGN KEY ([PlaceProperties]) REFERENCES [PlacesProperties]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds the AllowExpiredMaterials flag; existing shipping documents get 0.
      /// </summary>
      private void UpdateShippingDocumentsAllowExpiredMaterials(IDbConnection conn) {
         if (!ColumnExist(conn, "ShippingDocuments", "AllowExpiredMaterials")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [AllowExpiredMaterials] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds a nullable decimal value to TaskParameters with the same numeric(19,5) precision as
      /// the material quantities.
      /// </summary>
      private void UpdataTaskParameterValueDecimal(IDbConnection conn) {
         if (!ColumnExist(conn, "TaskParameters", "ValueDecimal")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [TaskParameters] 
                                        ADD [ValueDecimal] numeric(19,5) NULL";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// TaskStatus and Priority are NOT NULL ints defaulting to 0, so every existing task gets 0
      /// in both.
      /// </summary>
      private void UpdateTaskStatusPriority(IDbConnection conn) {
         if (!ColumnExist(conn, "Tasks", "TaskStatus")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Tasks] 
                                        ADD [TaskStatus] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "Tasks", "Priority")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Tasks] 
                                        ADD [Priority] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Adds nullable before and after material names to archived stock-taking positions; existing
      /// rows get NULL in both.
      /// </summary>
      private void UpdataArchivalStockTakingDocumentPositionMaterialName(IDbConnection conn) {
         if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "MaterialBeforeName")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [MaterialBeforeName] nvarchar(255) NULL";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "MaterialAfterName")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] 
                                        ADD [MaterialAfterName] nvarchar(255) NULL";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Existing delivery documents get kind 0 from the default.
      /// </summary>
      private void UpdateDeliveryDocumentKind(IDbConnection conn) {
         if (!ColumnExist(conn, "DeliveryDocuments", "DeliveryDocumentKind")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [DeliveryDocumentKind] int NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Existing invoices get ReversedTax 0 from the default.
      /// </summary>
      private void UpdataInvoiceReversedTax(IDbConnection conn) {
         if (!ColumnExist(conn, "Invoices", "ReversedTax")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Invoices] 
                                        ADD [ReversedTax] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// PaletteQuantity and PackageQuantity are nullable numeric(19,5) and start as NULL, while
      /// CountSeparately is a NOT NULL bit that starts at 0.
      /// </summary>
      private void UpdateMaterialCountSeparately(IDbConnection conn) {
         if (!ColumnExist(conn, "Materials", "PaletteQuantity")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [PaletteQuantity] numeric(19,5) NULL";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "Materials", "PackageQuantity")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [PackageQuantity] numeric(19,5) NULL";
            cmd.ExecuteNonQuery();
         }
         if (!ColumnExist(conn, "Materials", "CountSeparately")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [Materials] 
                                        ADD [CountSeparately] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }
      /// <summary>
      /// Adds QuantityFail to DeliveryDocuments, with existing rows set to 0.
      /// UpdateShippingDocumentQuantityFail adds the same column to ShippingDocuments.
      /// </summary>
      private void UpdateDeliveyDocumentQuantityFail(IDbConnection conn) {
         if (!ColumnExist(conn, "DeliveryDocuments", "QuantityFail")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [QuantityFail] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Same column and default as the delivery version, but on ShippingDocuments; the two tables
      /// are guarded separately.
      /// </summary>
      private void UpdateShippingDocumentQuantityFail(IDbConnection conn) {
         if (!ColumnExist(conn, "ShippingDocuments", "QuantityFail")) {
            IDbCommand cmd = CreateConnectionCommand(conn);
            cmd.CommandText = @"ALTER TABLE [ShippingDocuments] 
                                        ADD [QuantityFail] bit NOT NULL DEFAULT 0";
            cmd.ExecuteNonQuery();
         }
      }

   }
}
