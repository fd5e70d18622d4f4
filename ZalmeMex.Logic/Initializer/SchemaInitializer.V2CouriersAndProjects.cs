/*
 * Brings an existing SQL Server schema up to date by adding tables, columns, keys and indexes, one
 * private method per change. Each method first probes the schema with ColumnExist, or ColumnLength
 * for the one resize, and runs its DDL only when the probe shows the change is absent, so repeated
 * starts leave an updated database as it is. Statements go through an IDbCommand from
 * CreateConnectionCommand, with CommandText replaced and executed in turn. Foreign keys make order
 * matter: a table or column that another method references must exist before that method runs.
 */
using System.Data;
using NHibernate;
using NHibernate.Criterion;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Creates the CompletionShippings table with its primary key and a required link to
        /// CompletionItems. CompletionItems must already exist, or the foreign key statement fails
        /// after the table itself has been created.
        /// </summary>
        private void UpdateCompletionShippings(IDbConnection conn)
        {
            // Only the Id column is probed, so the whole block counts as one step. If a later
            // statement throws after CREATE TABLE succeeded, the next run finds Id and skips the
            // block, and the missing key or constraint is not added by this method.
            if (!ColumnExist(conn, "CompletionShippings", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                // Quantity is numeric(19,5): 14 digits before the decimal point and 5 after, so
                // 12345678901234.12345 is the largest shape it holds. IDENTITY (1,1) numbers rows
                // 1, 2, 3 and so on.
                cmd.CommandText =
                    @"CREATE TABLE [CompletionShippings] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [LogisticUnitReference] nvarchar(255) NULL
                    , [Quantity] numeric(19,5) NOT NULL
                    , [PlaceReference] nvarchar(255) NOT NULL
                    , [CompletionItem] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                // The primary key is added by a separate statement on the same command object, so
                // it can only run once the table exists.
                cmd.CommandText =
                    "ALTER TABLE [CompletionShippings] ADD CONSTRAINT [PK__CompletionShippings__000000000000010D] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();

                // ON DELETE NO ACTION means SQL Server rejects deleting a CompletionItems row that
                // a shipping row still points at; nothing cascades.
                cmd.CommandText =
                    @"ALTER TABLE [CompletionShippings] ADD CONSTRAINT [FKCompletionShippingCompletionItem] FOREIGN KEY ([CompletionItem]) REFERENCES [CompletionItems]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";

                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds a nullable Status text column to CourierPackages. Because it allows NULL, existing
        /// package rows simply get NULL and the ALTER works on a filled table. CourierPackages must
        /// already exist for the ALTER to succeed.
        /// </summary>
        private void UpdateCourierPackageStatus(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierPackages", "Status"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CourierPackages] 
                                        ADD [Status] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds Statuses to CourierDocuments as nvarchar(1000) NULL, so one row can hold up to 1000
        /// characters; longer values are rejected by SQL Server on write.
        /// </summary>
        private void UpdateCourierDocumentStatuses(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "Statuses"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CourierDocuments] 
                                        ADD [Statuses] nvarchar(1000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds TrackingNumbers to CourierDocuments, sized like Statuses at 1000 characters and
        /// nullable so existing rows keep NULL.
        /// </summary>
        private void UpdateCourierDocumentTrackingNumbers(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "TrackingNumbers"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CourierDocuments] 
                                        ADD [TrackingNumbers] nvarchar(1000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds two MobileSettings flags, each behind its own probe, so a database that already has
        /// one of them gets only the other.
        /// </summary>
        private void UpdateMobileSetPackegePrintAndOpen(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "ShippingOpenPackageContentAfterAdd"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                // NOT NULL needs the DEFAULT 0 here: SQL Server fills every existing row with the
                // default when the column is added, so the flag starts off everywhere. Without the
                // default the ALTER would fail on a table with rows.
                cmd.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingOpenPackageContentAfterAdd] bit NOT NULL DEFAULT 0";

                cmd.ExecuteNonQuery();
            }

            // Checked separately from the first flag, so a run that stopped between the two
            // statements is completed on the next run.
            if (!ColumnExist(conn, "MobileSettings", "ShippingPrintPackageLabelAfterAdd"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingPrintPackageLabelAfterAdd] bit NOT NULL DEFAULT 0";
               
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds a Removed flag to Users as bit NOT NULL DEFAULT 0, so every existing user starts
        /// with Removed = 0.
        /// </summary>
        private void UpdateUserRemoved(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "Removed"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [Users] 
                                        ADD [Removed] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds ShowOnlyVisibleProjects to MobileSettings; the default 0 fills existing settings
        /// rows, so the flag starts off until it is set.
        /// </summary>
        private void UpdateMobileSettingVisibleProject(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "ShowOnlyVisibleProjects"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [ShowOnlyVisibleProjects] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds a nullable UserComment of up to 1000 characters to ShippingPositionItems; existing
        /// rows get NULL.
        /// </summary>
        private void UpdateShippingPositionItemUserComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPositionItems", "UserComment"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [UserComment] nvarchar(1000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Same change as for ShippingPositionItems, applied to DeliveryPositionItems with its own
        /// probe.
        /// </summary>
        private void UpdateDeliveryPositionItemUserComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryPositionItems", "UserComment"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryPositionItems] 
                                        ADD [UserComment] nvarchar(1000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds the same nullable 1000-character UserComment to LogisticUnits.
        /// </summary>
        private void UpdateLogisticUnitUserComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnits", "UserComment"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [LogisticUnits] 
                                        ADD [UserComment] nvarchar(1000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds the DeliveryShowComment and ShippingShowComment flags to MobileSettings, each
        /// probed on its own and each defaulting to 0 for existing rows.
        /// </summary>
        private void UpdateMobileSettingShowComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "DeliveryShowComment"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryShowComment] bit NOT NULL DEFAULT 0";
                
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "MobileSettings", "ShippingShowComment"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [MobileSettings] 
                                        ADD [ShippingShowComment] bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds nullable CarNumber and TrailerNumber text columns to DeliveryDocuments, each behind
        /// its own probe so either can be added alone.
        /// </summary>
        private void UpdateDeliveryDocumentCarNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "CarNumber"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [CarNumber] nvarchar(255) NULL";

                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocuments", "TrailerNumber"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [TrailerNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Same pair of nullable columns as for DeliveryDocuments, added to ShippingDocuments.
        /// </summary>
        private void UpdateShippingDocumentCarNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "CarNumber"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CarNumber] nvarchar(255) NULL";

                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ShippingDocuments", "TrailerNumber"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [TrailerNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds nullable Project and AuditDocument links to ShippingDocuments, each with a foreign
        /// key. Projects and AuditDocuments must already exist, because adding the constraint fails
        /// if the referenced table is missing.
        /// </summary>
        private void UpdateShippingDocumentProjectAudit(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "Project"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                // The column is nullable, so existing shipping documents get NULL. SQL Server does
                // not check a NULL foreign key value, so the constraint added next is accepted on
                // filled tables.
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [Project] bigint NULL";

                cmd.ExecuteNonQuery();
                // The constraint comes after the column because it names that column. If this
                // statement fails, the column stays and the next run's probe skips the whole
                // block.
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentProject] FOREIGN KEY ([Project]) REFERENCES [Projects]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }

            // Same pattern as Project: nullable bigint column first, then its foreign key to
            // AuditDocuments.
            if (!ColumnExist(conn, "ShippingDocuments", "AuditDocument"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [AuditDocument] bigint NULL";

                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] ADD CONSTRAINT [FKShippingDocumentAuditDocument] FOREIGN KEY ([AuditDocument]) REFERENCES [AuditDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Mirrors the ShippingDocuments change for DeliveryDocuments: nullable Project and
        /// AuditDocument columns, each with its own foreign key, so Projects and AuditDocuments
        /// must exist first.
        /// </summary>
        private void UpdateDeliveryDocumentProjectAudit(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "Project"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [Project] bigint NULL";

                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] ADD CONSTRAINT [FKDeliveryDocumentProject] FOREIGN KEY ([Project]) REFERENCES [Projects]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DeliveryDocuments", "AuditDocument"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [AuditDocument] bigint NULL";

                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] ADD CONSTRAINT [FKDeliveryDocumentAuditDocument] FOREIGN KEY ([AuditDocument]) REFERENCES [AuditDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the Projects table that the document Project columns point to. Reference and
        /// Name are required; the two description columns may be NULL.
        /// </summary>
        private void UpdateProjects(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Projects", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [Projects] (
                      [Id] bigint NOT NULL  IDENTITY (1,1)
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    , [Description2] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [Projects] ADD CONSTRAINT [PK__Projects__0000000000199497] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // A unique index on Reference means two projects can never share a reference; an
                // insert or update that would duplicate one is rejected by SQL Server.
                cmd.CommandText =
                    "CREATE UNIQUE INDEX [UQ__Projects__000000000019949C] ON [Projects] ([Reference] ASC);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates AuditDocuments, the target of the document AuditDocument links. Status is a
        /// required int, and the three dates may be NULL.
        /// </summary>
        private void UpdateAuditDocument(IDbConnection conn)
        {
            if (!ColumnExist(conn, "AuditDocuments", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [AuditDocuments] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Number] nvarchar(255) NOT NULL
                    , [PlannedDate] datetime NULL
                    , [ClosureDate] datetime NULL
                    , [CreateDate] datetime NULL
                    , [Status] int NOT NULL
                    , [UserComment] nvarchar(1000) NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [AuditDocuments] ADD CONSTRAINT [PK__AuditDocuments__0000000000000440] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Number is unique, so each audit document number can appear only once.
                cmd.CommandText =
                    "CREATE UNIQUE INDEX [UQ__AuditDocuments__0000000000000445] ON [AuditDocuments] ([Number] ASC);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable ExternalDocumentNumber of up to 255 characters to DeliveryDocuments; no
        /// index or uniqueness is placed on it.
        /// </summary>
        private void UpdateDeliveryDocumentExternalDocumentNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "ExternalDocumentNumber"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [DeliveryDocuments] 
                                        ADD [ExternalDocumentNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Same nullable ExternalDocumentNumber column, added to ShippingDocuments.
        /// </summary>
        private void UpdateShippingDocumentExternalDocumentNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "ExternalDocumentNumber"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [ExternalDocumentNumber] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Creates a name/value table whose value can be stored as text up to 2000 characters, as
        /// numeric(19,5) or as int. All three value columns are nullable, so a row may fill any of
        /// them or none.
        /// </summary>
        private void UpdateDbDynamicSettings(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DbDynamicSettings", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [DbDynamicSettings] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [ValueText] nvarchar(2000) NULL
                    , [ValueDecimal] numeric(19,5) NULL
                    , [ValueInt] int NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [DbDynamicSettings] ADD CONSTRAINT [PK__DbDynamicSettings__0000000000000625] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The unique index on Name allows at most one row per setting name.
                cmd.CommandText =
                    "CREATE UNIQUE INDEX [UQ__DbDynamicSettings__000000000000062A] ON [DbDynamicSettings] ([Name] ASC);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Widens DbSettings.Value instead of adding a column, so the probe is a length check
        /// rather than an existence check.
        /// </summary>
        private void UpdateDbSettingValueLength(IDbConnection conn)
        {
            // Example: a column reported shorter than 1500 (say 255) is altered to nvarchar(2000).
            // Once widened it is no longer under 1500, so later runs skip the ALTER.
            if (ColumnLength(conn, "DbSettings", "Value") < 1500)
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                // Keeps the column NOT NULL. SQL Server rejects this ALTER if any existing row
                // holds NULL in Value; widening keeps the stored text as it is.
                cmd.CommandText =
                    @"ALTER TABLE DbSettings
                        ALTER COLUMN Value nvarchar(2000) NOT NULL";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds OnCustomOrder to Materials as a NOT NULL flag; DEFAULT 0 sets it off for every
        /// existing material.
        /// </summary>
        private void UpdateMaterialOnCustomOrder(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "OnCustomOrder"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [Materials] 
                                        ADD [OnCustomOrder]  bit NOT NULL DEFAULT 0";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds a nullable Name to MaterialPacks. The MaterialPacks table must already exist, so
        /// this runs only after UpdateMaterialPacks has created it.
        /// </summary>
        private void UpdataMaterialPackName(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialPacks", "Name"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [MaterialPacks] 
                                        ADD [Name] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Creates MaterialPacks, where each row gives a Reference and Quantity for one required
        /// Material.
        /// </summary>
        private void UpdateMaterialPacks(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialPacks", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [MaterialPacks] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Reference] nvarchar(255) NOT NULL
                    , [Quantity] numeric(19,5) NOT NULL
                    , [Material] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [MaterialPacks] ADD CONSTRAINT [PK__MaterialPacks__00000000000004D8] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The Material and Reference indexes are not unique, so one material can have many
                // packs and a reference may repeat.
                cmd.CommandText =
                    "CREATE INDEX [MaterialPackMaterialIndex] ON [MaterialPacks] ([Material] ASC);";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "CREATE INDEX [MaterialPackReferenceIndex] ON [MaterialPacks] ([Reference] ASC);";
                cmd.ExecuteNonQuery();
                // The foreign key requires every pack's Material to match a Materials row, and
                // blocks deleting a material that still has packs.
                cmd.CommandText =
                    @"ALTER TABLE [MaterialPacks] ADD CONSTRAINT [FKMaterialPackMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds ExternalIntegrationError to CompletionDocuments with room for 3000 characters, the
        /// widest text column in these changes; existing rows get NULL.
        /// </summary>
        private void UpdateCompletionDocumentIntegrationError(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CompletionDocuments", "ExternalIntegrationError"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CompletionDocuments] 
                                        ADD [ExternalIntegrationError] nvarchar(3000) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Creates SiteBankAccounts, where every account requires a name, account and bank text and
        /// a Site. The foreign key needs Sites to exist already.
        /// </summary>
        private void UpdateSiteBankAccounts(IDbConnection conn)
        {
            if (!ColumnExist(conn, "SiteBankAccounts", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [SiteBankAccounts] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [AccountName] nvarchar(255) NOT NULL
                    , [BankAccount] nvarchar(255) NOT NULL
                    , [BankName] nvarchar(255) NOT NULL
                    , [Site] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [SiteBankAccounts] ADD CONSTRAINT [PK__SiteBankAccounts__0000000000000989] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [SiteBankAccounts] ADD CONSTRAINT [FKSiteBankAccountSite] FOREIGN KEY ([Site]) REFERENCES [Sites]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates MaterialReferences, which ties each row to one Material and one ReferenceType,
        /// both required. Both foreign keys need their target tables, so ReferenceTypes must be
        /// created by UpdateReferenceTypes before this runs.
        /// </summary>
        private void UpdateMaterialReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MaterialReferences", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [MaterialReferences] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Reference] nvarchar(255) NOT NULL
                    , [Name] nvarchar(255) NULL
                    , [Description] nvarchar(255) NULL
                    , [Material] bigint NOT NULL
                    , [ReferenceType] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [MaterialReferences] ADD CONSTRAINT [PK__MaterialReferences__00000000000004EB] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [MaterialReferences] ADD CONSTRAINT [FKMaterialReferenceMaterial] FOREIGN KEY ([Material]) REFERENCES [Materials]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [MaterialReferences] ADD CONSTRAINT [FKMaterialReferenceReferenceType] FOREIGN KEY ([ReferenceType]) REFERENCES [ReferenceTypes]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ReferenceTypes with a primary key only; no unique index is placed on Name, so
        /// names may repeat.
        /// </summary>
        private void UpdateReferenceTypes(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ReferenceTypes", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [ReferenceTypes] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Description] nvarchar(255) NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [ReferenceTypes] ADD CONSTRAINT [PK__ReferenceTypes__0000000000000522] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable int GlsId to CourierDocuments; existing rows get NULL.
        /// </summary>
        private void UpdateCourierDocumentGlsId(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "GlsId"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CourierDocuments] 
                                        ADD [GlsId] int NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds CourierDocument to ShippingDocuments as nullable text of up to 255 characters, with
        /// no foreign key; the key link between the two tables is the ShippingDocument column that
        /// CourierDocuments holds.
        /// </summary>
        private void UpdateShippingDocumentCourierDocument(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "CourierDocument"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [ShippingDocuments] 
                                        ADD [CourierDocument] nvarchar(255) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Creates CourierPackages. Weight and the three dimensions are required numeric(19,5)
        /// values, and each package must belong to one CourierDocument.
        /// </summary>
        private void UpdateCourierPackages(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierPackages", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [CourierPackages] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Weight] numeric(19,5) NOT NULL
                    , [Width] numeric(19,5) NOT NULL
                    , [Height] numeric(19,5) NOT NULL
                    , [Length] numeric(19,5) NOT NULL
                    , [Reference] nvarchar(255) NULL
                    , [TrackingNumber] nvarchar(255) NULL
                    , [CourierDocument] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [CourierPackages] ADD CONSTRAINT [PK__CourierPackages__0000000000000201] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The foreign key needs CourierDocuments to exist first, and it blocks deleting a
                // courier document that still has packages.
                cmd.CommandText =
                    @"ALTER TABLE [CourierPackages] ADD CONSTRAINT [FKCourierPackageCourierDocument] FOREIGN KEY ([CourierDocument]) REFERENCES [CourierDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates CourierDocuments with a unique Number. ShippingAddress is required while
        /// ShippingDocument and Recipient may be NULL. Recipients, ShippingAddresses and
        /// ShippingDocuments must all exist before this runs, because each of the three foreign
        /// keys below references one of them.
        /// </summary>
        private void UpdateCourierDocuments(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [CourierDocuments] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Number] nvarchar(255) NOT NULL
                    , [DateAdded] datetime NOT NULL
                    , [Cod] bit NOT NULL
                    , [CodValue] numeric(19,5) NOT NULL
                    , [ShippingDocument] bigint NULL
                    , [ShippingAddress] bigint NOT NULL
                    , [Recipient] bigint NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [CourierDocuments] ADD CONSTRAINT [PK__CourierDocuments__00000000000001E6] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // The unique index on Number rejects a second courier document with the same
                // number.
                cmd.CommandText =
                    "CREATE UNIQUE INDEX [UQ__CourierDocuments__00000000000001EB] ON [CourierDocuments] ([Number] ASC);";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [CourierDocuments] ADD CONSTRAINT [FKCourierDocumentRecipient] FOREIGN KEY ([Recipient]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [CourierDocuments] ADD CONSTRAINT [FKCourierDocumentShippingAddress] FOREIGN KEY ([ShippingAddress]) REFERENCES [ShippingAddresses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [CourierDocuments] ADD CONSTRAINT [FKCourierDocumentShippingDocument] FOREIGN KEY ([ShippingDocument]) REFERENCES [ShippingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a link table pairing Recipients with ShippingAddresses. The probe is on
        /// RecipientId because the table has no Id column. With no primary key or unique index, the
        /// same pair can be stored more than once.
        /// </summary>
        private void UpdateRecipientShippingAddresses(IDbConnection conn)
        {
            if (!ColumnExist(conn, "RecipientShippingAddresses", "RecipientId"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [RecipientShippingAddresses] (
                      [RecipientId] bigint NOT NULL
                    , [ShippingAddressesId] bigint NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                // Both foreign keys require matching rows in Recipients and ShippingAddresses, so
                // those tables must exist first, and neither side can be deleted while links
                // remain.
                cmd.CommandText =
                    @"ALTER TABLE [RecipientShippingAddresses] ADD CONSTRAINT [FKRecipientShippingAddressesRecipient] FOREIGN KEY ([RecipientId]) REFERENCES [Recipients]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [RecipientShippingAddresses] ADD CONSTRAINT [FKRecipientShippingAddressesShippingAddresses] FOREIGN KEY ([ShippingAddressesId]) REFERENCES [ShippingAddresses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ShippingAddresses, whose text fields are all nullable and up to 1000 characters
        /// each. Only the identity Id is required.
        /// </summary>
        private void UpdateShippingAddresses(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingAddresses", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [ShippingAddresses] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Name] nvarchar(1000) NULL
                    , [Street] nvarchar(1000) NULL
                    , [PostalCode] nvarchar(1000) NULL
                    , [City] nvarchar(1000) NULL
                    , [Country] nvarchar(1000) NULL
                    , [ContactPerson] nvarchar(1000) NULL
                    , [PhoneNumber] nvarchar(1000) NULL
                    , [Email] nvarchar(1000) NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [ShippingAddresses] ADD CONSTRAINT [PK__ShippingAddresses__0000000000000052] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable numeric(19,5) ExternalQuantity to Materials, so existing materials have
        /// NULL rather than zero.
        /// </summary>
        private void UpdataMaterialExternalQuantity(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "ExternalQuantity"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [Materials] 
                                        ADD [ExternalQuantity] numeric(19,5) NULL";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds separate nullable In and Out links from CompletionDocuments to ExternalWarehouses,
        /// each with its own probe and foreign key. ExternalWarehouses must exist first.
        /// </summary>
        private void UpdateCompletionDocumentExternalWarhouse(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CompletionDocuments", "ExternalWarehouseIn"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CompletionDocuments] 
                                        ADD [ExternalWarehouseIn] bigint NULL";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [CompletionDocuments] ADD CONSTRAINT [FKCompletionDocumentExternalWarehouseIn] FOREIGN KEY ([ExternalWarehouseIn]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "CompletionDocuments", "ExternalWarehouseOut"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"ALTER TABLE [CompletionDocuments] 
                                        ADD [ExternalWarehouseOut] bigint NULL";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    @"ALTER TABLE [CompletionDocuments] ADD CONSTRAINT [FKCompletionDocumentExternalWarehouseOut] FOREIGN KEY ([ExternalWarehouseOut]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates ExternalWarehouses, where Name and Reference are both required.
        /// </summary>
        private void UpdateExternalWarehouses(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ExternalWarehouses", "Id"))
            {
                IDbCommand cmd;
                cmd = CreateConnectionCommand(conn);
                cmd.CommandText =
                    @"CREATE TABLE [ExternalWarehouses] (
                      [Id] bigint IDENTITY (1,1) NOT NULL
                    , [Name] nvarchar(255) NOT NULL
                    , [Reference] nvarchar(255) NOT NULL
                    );";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "ALTER TABLE [ExternalWarehouses] ADD CONSTRAINT [PK__ExternalWarehouses__0000000000000834] PRIMARY KEY ([Id]);";
                cmd.ExecuteNonQuery();
                // Name and Reference each carry their own unique index, so every warehouse must
                // differ from all others in both fields, not just in the pair.
                cmd.CommandText =
                    "CREATE UNIQUE INDEX [UQ__ExternalWarehouses__0000000000000839] ON [ExternalWarehouses] ([Name] ASC);";
                cmd.ExecuteNonQuery();
                cmd.CommandText =
                    "CREATE UNIQUE INDEX [UQ__ExternalWarehouses__000000000000083E] ON [ExternalWarehouses] ([Reference] ASC);";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
