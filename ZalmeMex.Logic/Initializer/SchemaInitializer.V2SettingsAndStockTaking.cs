/*
 * Brings an existing SQL Server database up to a newer layout in place. Each Update method checks
 * the live schema through ColumnExist or ColumnNull and issues ALTER TABLE, CREATE TABLE or
 * sp_RENAME only for the pieces the check reports missing or still in the old form, so a repeated
 * call skips what an earlier pass already did. Every statement runs through a command from
 * CreateConnectionCommand on the connection passed in. The two Get…Constrains methods read
 * constraint names for a table and column from catalog views. Several methods alter or reference
 * tables that others create, so the creators must run first: ContinuousStockTakingDocuments before
 * ContinuousStockTakingPositions, UserDocumentTypes before UserDocumentTypeVisibleDocumentNumbers,
 * and CacheSettings and DocumentNumberSettings before the methods that touch them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Returns the names of UNIQUE constraints in schema dbo that cover the given column of the
        /// given table, from INFORMATION_SCHEMA.TABLE_CONSTRAINTS joined to
        /// CONSTRAINT_COLUMN_USAGE. A composite constraint is returned when any one of its columns
        /// matches. An empty list means none was found. Unique indexes made with CREATE UNIQUE
        /// INDEX are not constraints, so they are not listed.
        /// </summary>
        List<string> GetUniqueConstrainsOnColumn(IDbConnection conn, string table, string column)
        {
            var result = new List<string>();

            var command = CreateConnectionCommand(conn);
            // The join matches catalog, schema and name together, so a constraint is only paired
            // with column usage rows of that same constraint and not with a same-named one
            // elsewhere.
            command.CommandText = @"select CCU.CONSTRAINT_NAME, CCU.COLUMN_NAME
            from INFORMATION_SCHEMA.TABLE_CONSTRAINTS as TC
                inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE as CCU
            on TC.CONSTRAINT_CATALOG = CCU.CONSTRAINT_CATALOG
            and TC.CONSTRAINT_SCHEMA = CCU.CONSTRAINT_SCHEMA
            and TC.CONSTRAINT_NAME = CCU.CONSTRAINT_NAME

            where TC.CONSTRAINT_SCHEMA = 'dbo'
            and TC.TABLE_NAME = @table
            and CCU.COLUMN_NAME = @column
            and TC.CONSTRAINT_TYPE = 'UNIQUE'";

            // The names go in as parameters rather than SQL text. A null name is sent as DBNull,
            // and since "= NULL" is never true in SQL, the query then matches no rows and the
            // method returns an empty list.
            var tableParameter = command.CreateParameter();
            tableParameter.ParameterName = "@table";
            tableParameter.Value = (object)table ?? DBNull.Value;
            command.Parameters.Add(tableParameter);

            var columnParameter = command.CreateParameter();
            columnParameter.ParameterName = "@column";
            columnParameter.Value = (object)column ?? DBNull.Value;
            command.Parameters.Add(columnParameter);

            // The reader is disposed by the using block before returning, which matters because
            // SQL Server allows only one open reader per connection unless MARS is enabled, and
            // the next command on this connection would otherwise fail.
            using (var dr = command.ExecuteReader())
            {
                while (dr.Read())
                {
                    result.Add(dr["CONSTRAINT_NAME"].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the names of DEFAULT constraints on the given column, from
        /// sys.default_constraints joined to sys.tables and sys.columns by object id and column id.
        /// There is no schema filter, so a same-named table in another schema adds its constraints
        /// too. Defaults added below as "DEFAULT x" without a name get server-generated names, and
        /// this lookup can find them by table and column.
        /// </summary>
        List<string> GetDefalutConstrainsOnColumn(IDbConnection conn, string table, string column)
        {
            var result = new List<string>();

            var command = CreateConnectionCommand(conn);
            // Each quoted text after a selected column is its alias; CONSTRAINT_NAME is the alias
            // the reader looks up below.
            command.CommandText = @"SELECT
            df.name 'CONSTRAINT_NAME' ,
            t.name 'Table Name',
            c.NAME 'Column Name'
            FROM sys.default_constraints df
            INNER JOIN sys.tables t ON df.parent_object_id = t.object_id
            INNER JOIN sys.columns c ON df.parent_object_id = c.object_id AND df.parent_column_id = c.column_id
            where t.name = @table and c.Name = @column";

            // Same null handling as in GetUniqueConstrainsOnColumn: a null table or column matches
            // nothing and gives an empty list.
            var tableParameter = command.CreateParameter();
            tableParameter.ParameterName = "@table";
            tableParameter.Value = (object)table ?? DBNull.Value;
            command.Parameters.Add(tableParameter);

            var columnParameter = command.CreateParameter();
            columnParameter.ParameterName = "@column";
            columnParameter.Value = (object)column ?? DBNull.Value;
            command.Parameters.Add(columnParameter);

            using (var dr = command.ExecuteReader())
            {
                while (dr.Read())
                {
                    result.Add(dr["CONSTRAINT_NAME"].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Adds two nullable nvarchar(255) columns to ArchivalStockTakingDocumentPositions, each
        /// behind its own check, so a database that already has one of them gets only the other.
        /// Being nullable, existing rows take NULL and no default is needed.
        /// </summary>
        void UpdateArchivalStockTakingDocumentPositionExternalReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "MaterialBeforeExternalReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [MaterialBeforeExternalReference] [nvarchar](255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ArchivalStockTakingDocumentPositions", "MaterialAfterExternalReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ArchivalStockTakingDocumentPositions] ADD [MaterialAfterExternalReference] [nvarchar](255) NULL";
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// The nullable reference added first names ContinuousStockTakingPositions as its target,
        /// the table UpdateContinuousStockTakingPositions creates. The remaining steps add Status
        /// and relax two columns to allow NULL.
        /// </summary>
        void UpdateContinuousStockTakingsStatus(IDbConnection conn)
        {
            AddNullableReference(conn, "ContinuousStockTakings",
                "ContinuousStockTakingPosition", "FKContinuousStockTakingContinuousStockTakingPosition",
                "ContinuousStockTakingPositions");

            if (!ColumnExist(conn, "ContinuousStockTakings", "Status"))
            {
                var command = CreateConnectionCommand(conn);
                // Adding a NOT NULL column with DEFAULT 1 fills every existing row with 1. Without
                // the default, SQL Server rejects a NOT NULL column on a table that already has
                // rows.
                command.CommandText = @"ALTER TABLE [ContinuousStockTakings] ADD [Status] int NOT NULL DEFAULT 1";
                command.ExecuteNonQuery();
            }

            // Runs when ColumnNull returns false for UserLogin and makes it nullable. Existing
            // values are kept, but any value longer than 255 characters would make this ALTER
            // fail.
            if (!ColumnNull(conn, "ContinuousStockTakings", "UserLogin"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ContinuousStockTakings] 
                                        ALTER COLUMN [UserLogin] [nvarchar](255) NULL";
                command.ExecuteNonQuery();
            }

            // Same pattern for OperationDate, made a nullable datetime so rows may be stored
            // without a date.
            if (!ColumnNull(conn, "ContinuousStockTakings", "OperationDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ContinuousStockTakings] 
                                        ALTER COLUMN [OperationDate] [datetime] NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Uses the presence of the Id column as the sign that the table exists and creates
        /// ContinuousStockTakingPositions when it is not found. MaterialName is checked on its own
        /// afterwards, so tables created before that column also receive it.
        /// </summary>
        void UpdateContinuousStockTakingPositions(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ContinuousStockTakingPositions", "Id"))
            {
                var command = CreateConnectionCommand(conn);
                // IDENTITY(1,1) gives the first row Id 1, then 2, 3 and so on. numeric(19,5) holds
                // 19 digits, 5 of them after the point, leaving up to 14 before it; for example,
                // 12.5 is stored as 12.50000.
                command.CommandText = @"CREATE TABLE [ContinuousStockTakingPositions] (
                                          [Id] bigint IDENTITY (1,1) NOT NULL
                                        , [MaterialReference] nvarchar(255) NOT NULL
                                        , [MaterialExternalReference] nvarchar(255) NULL
                                        , [QuantityBefore] numeric(19,5) NOT NULL
                                        , [QuantityAfter] numeric(19,5) NOT NULL
                                        , [Comment] nvarchar(255) NULL
                                        , [TotalItems] int NOT NULL
                                        , [ProcessedItems] int NOT NULL
                                        , [ContinuousStockTakingDocument] bigint NOT NULL
                                        );";

                command.ExecuteNonQuery();

                // The same command object is reused with only CommandText changed. These
                // constraints run only in the pass that creates the table, because later passes
                // find Id and skip the whole block.
                command.CommandText = @"ALTER TABLE [ContinuousStockTakingPositions] ADD CONSTRAINT [PK__ContinuousStockTakingPositions__0000000000000D73] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // The target ContinuousStockTakingDocuments(Id) must already exist, as
                // UpdateContinuousStockTakingDocuments creates it. NO ACTION means a document
                // cannot be deleted while positions still point at it.
                command.CommandText = @"ALTER TABLE [ContinuousStockTakingPositions] ADD CONSTRAINT [FKContinuousStockTakingPositionsContinuousStockTakingDocument] FOREIGN KEY ([ContinuousStockTakingDocument]) REFERENCES [ContinuousStockTakingDocuments]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }

            // MaterialName is a nullable nvarchar(1000), so existing positions get NULL.
            if (!ColumnExist(conn, "ContinuousStockTakingPositions", "MaterialName"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ContinuousStockTakingPositions] ADD [MaterialName] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Creates ContinuousStockTakingDocuments with its key, a unique Number and a nullable link
        /// to DocumentNumbers, all in the pass where Id is not found. Later passes skip the block
        /// entirely, so these constraints are not retried.
        /// </summary>
        void UpdateContinuousStockTakingDocuments(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ContinuousStockTakingDocuments", "Id"))
            {
                var command = CreateConnectionCommand(conn);
                // TotalItems, ProcessedItems and Status carry inline defaults of 0, 0 and 1, so an
                // insert that gives only Number and OpeningDate still fills every NOT NULL column.
                command.CommandText = @"CREATE TABLE [ContinuousStockTakingDocuments] (
                                          [Id] bigint IDENTITY (1,1) NOT NULL
                                        , [Number] nvarchar(255) NOT NULL
                                        , [OpeningDate] datetime NOT NULL
                                        , [ClosingDate] datetime NULL
                                        , [TotalItems] int DEFAULT 0 NOT NULL
                                        , [ProcessedItems] int DEFAULT 0 NOT NULL
                                        , [Status] int DEFAULT 1 NOT NULL
                                        , [Comment] nvarchar(1000) NULL
                                        , [DocumentNumber] bigint NULL
                                        );";

                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [ContinuousStockTakingDocuments] ADD CONSTRAINT [PK__ContinuousStockTakingDocuments__0000000000000D3C] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();
                // This unique index, not a constraint, stops two documents from sharing a Number.
                // It is not among the rows GetUniqueConstrainsOnColumn reads.
                command.CommandText = @"CREATE UNIQUE INDEX [UQ__ContinuousStockTakingDocuments__0000000000000D41] ON [ContinuousStockTakingDocuments] ([Number] ASC);";
                command.ExecuteNonQuery();
                // The DocumentNumbers table must already exist for this statement to succeed.
                // Because the column is nullable, a document may have no number link.
                command.CommandText = @"ALTER TABLE [ContinuousStockTakingDocuments] ADD CONSTRAINT [FKContinuousStockTakingDocumentDocumentNumber] FOREIGN KEY ([DocumentNumber]) REFERENCES [DocumentNumbers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds two nullable nvarchar(255) columns to ContinuousStockTakings, each behind its own
        /// check; existing rows get NULL.
        /// </summary>
        void UpdateContinuousStockTakingsPlaceReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ContinuousStockTakings", "PlaceReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ContinuousStockTakings] ADD [PlaceReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ContinuousStockTakings", "MaterialExternalReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ContinuousStockTakings] ADD [MaterialExternalReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable datetime, so existing materials get NULL here.
        /// </summary>
        void UpdateMaterialDateLastStockTaken(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "DateLastStockTaken"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Materials] ADD [DateLastStockTaken] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gives StockTakingDocuments and ArchivalStockTakingDocuments the same changes: a nullable
        /// nvarchar(1000) Comment and a nullable DocumentNumber reference to DocumentNumbers. Each
        /// step is checked separately, so a database missing only some of them receives just those.
        /// </summary>
        void UpdateStockTakingDocumentComment(IDbConnection conn)
        {
            if (!ColumnExist(conn, "StockTakingDocuments", "Comment"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [StockTakingDocuments] ADD [Comment] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ArchivalStockTakingDocuments", "Comment"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ArchivalStockTakingDocuments] ADD [Comment] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }

            AddNullableReference(conn, "StockTakingDocuments", "DocumentNumber", "FKStockTakingDocumentDocumentNumber", "DocumentNumbers");
            AddNullableReference(conn, "ArchivalStockTakingDocuments", "DocumentNumber", "FKArchivalStockTakingDocumentDocumentNumber", "DocumentNumbers");
        }

        /// <summary>
        /// Both new Resources columns are NOT NULL DEFAULT 0, so existing resources end up with
        /// OrderValue 0 and Thumbnail 0 (false).
        /// </summary>
        void UpdateResourceOrder(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Resources", "OrderValue"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Resources] ADD [OrderValue] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Resources", "Thumbnail"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Resources] ADD [Thumbnail] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds four bit flags to Users, each NOT NULL DEFAULT 0, so every existing user reads
        /// false for all four. A repeated call adds only the flags still missing.
        /// </summary>
        void UpdateUserB2BShowExternalReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "B2BShowExternalReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [B2BShowExternalReference] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Users", "B2BShowProductsWithoutPrice"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [B2BShowProductsWithoutPrice] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Users", "B2BSuperPassword"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [B2BSuperPassword] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Users", "B2BShowPhotos"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [B2BShowPhotos] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Adds two numeric(19,5) prices and two bit flags to UserEffectiveVisibleMaterials, all
        /// NOT NULL DEFAULT 0. Existing rows read price 0.00000 and false until something writes
        /// them.
        /// </summary>
        void UpdateUserUserEffectiveVisibleMaterialRetailPrice(IDbConnection conn)
        {
            if (!ColumnExist(conn, "UserEffectiveVisibleMaterials", "RetailNettoPrice"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [UserEffectiveVisibleMaterials] ADD [RetailNettoPrice] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "UserEffectiveVisibleMaterials", "RetailBruttoPrice"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [UserEffectiveVisibleMaterials] ADD [RetailBruttoPrice] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "UserEffectiveVisibleMaterials", "ThumbnailExist"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [UserEffectiveVisibleMaterials] ADD [ThumbnailExist] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "UserEffectiveVisibleMaterials", "PhotoExist"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [UserEffectiveVisibleMaterials] ADD [PhotoExist] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a bit flag with default 0 to Users, then a nullable RetailPriceGroup reference to
        /// PriceGroups.
        /// </summary>
        void UpdateUserDiscountBasePriceGroup(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "B2BShowDiscountPercentColumn"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [B2BShowDiscountPercentColumn] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            AddNullableReference(conn, "Users", "RetailPriceGroup", "FKUserRetailPriceGroup", "PriceGroups");
        }

        /// <summary>
        /// Adds a nullable Region reference, then five NOT NULL columns with default 0. A recipient
        /// already stored ends with PaymentWay 0, PaymentDays 0, SalesBlockade false, CreditLimit
        /// false and CreditLimitAmout 0.00000.
        /// </summary>
        void UpdateRecipientTradeTerms(IDbConnection conn)
        {
            AddNullableReference(conn, "Recipients", "Region", "FKRecipientRegion", "Regions");

            if (!ColumnExist(conn, "Recipients", "PaymentWay"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Recipients] ADD [PaymentWay] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Recipients", "PaymentDays"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Recipients] ADD [PaymentDays] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Recipients", "SalesBlockade"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Recipients] ADD [SalesBlockade] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Recipients", "CreditLimit"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Recipients] ADD [CreditLimit] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "Recipients", "CreditLimitAmout"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Recipients] ADD [CreditLimitAmout] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// This is the one CacheSettings change with DEFAULT 1, so existing settings rows read true
        /// for CacheVisibleDocumentNumbers. The table comes from UpdateCacheSettings.
        /// </summary>
        void UpdateCacheSettingsVisibleDocumentNumbers(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CacheSettings", "CacheVisibleDocumentNumbers"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CacheSettings] ADD [CacheVisibleDocumentNumbers] bit NOT NULL DEFAULT 1";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates UserDocumentTypes with its key and a link to Users when Id is not found.
        /// UpdateUserDocumentTypeDocumentNumbers needs the primary key added here, because SQL
        /// Server lets a foreign key reference only a primary key or unique column.
        /// </summary>
        void UpdateUserDocumentType(IDbConnection conn)
        {
            if (!ColumnExist(conn, "UserDocumentTypes", "Id"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"CREATE TABLE [UserDocumentTypes] (
                                          [Id] bigint IDENTITY (1,1) NOT NULL
                                        , [DocumentType] int NOT NULL
                                        , [AllDocumentNumbersVisible] bit NOT NULL
                                        , [UserItem] bigint NOT NULL
                                        );";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [UserDocumentTypes] ADD CONSTRAINT [PK__UserDocumentTypes__00000000000010B3] PRIMARY KEY ([Id])";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [UserDocumentTypes] ADD CONSTRAINT [FKUserDocumentTypeUserItem] FOREIGN KEY ([UserItem]) REFERENCES [Users]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the table linking UserDocumentTypes to DocumentNumbers. Both referenced tables
        /// must exist before the foreign keys below are added, so UpdateUserDocumentType runs
        /// first.
        /// </summary>
        void UpdateUserDocumentTypeDocumentNumbers(IDbConnection conn)
        {
            if (!ColumnExist(conn, "UserDocumentTypeVisibleDocumentNumbers", "Id"))
            {
                var command = CreateConnectionCommand(conn);
                // Both link columns are NOT NULL, so every row ties one user document type to one
                // document number.
                command.CommandText = @"CREATE TABLE [UserDocumentTypeVisibleDocumentNumbers] (
                          [Id] bigint IDENTITY (1,1) NOT NULL
                        , [UserDocumentType] bigint NOT NULL
                        , [DocumentNumber] bigint NOT NULL
                        )";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [UserDocumentTypeVisibleDocumentNumbers] ADD CONSTRAINT [PK__UserDocumentTypeVisibleDocumentNumbers__00000000000010BF] PRIMARY KEY ([Id])";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [UserDocumentTypeVisibleDocumentNumbers] ADD CONSTRAINT [FKUserDocumentTypeVisibleDocumentNumberDocumentNumber] FOREIGN KEY ([DocumentNumber]) REFERENCES [DocumentNumbers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [UserDocumentTypeVisibleDocumentNumbers] ADD CONSTRAINT [FKUserDocumentTypeVisibleDocumentNumberUserDocumentType] FOREIGN KEY ([UserDocumentType]) REFERENCES [UserDocumentTypes]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The guard checks the old name: when Material_id is found, it is renamed to Material.
        /// After that, Material_id is gone and later calls do nothing. sp_RENAME takes
        /// 'Table.Column', the new bare name and the object type 'COLUMN', and it raises an error
        /// if a Material column already exists.
        /// </summary>
        void UpdatePlaceMaterialPropertiesMaterialId(IDbConnection conn)
        {
            if (ColumnExist(conn, "PlaceMaterialProperties", "Material_id"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"EXEC sp_RENAME 'PlaceMaterialProperties.Material_id' , 'Material', 'COLUMN'";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable CacheSetting reference from Users to CacheSettings, the table
        /// UpdateCacheSettings creates.
        /// </summary>
        void UpdateUserCacheSettings(IDbConnection conn)
        {
            AddNullableReference(conn, "Users", "CacheSetting", "FKUserCacheSetting", "CacheSettings");
        }

        /// <summary>
        /// Creates CacheSettings with an identity key and seventeen nullable bit flags when Id is
        /// not found. A flag can therefore be NULL, which is distinct from 0.
        /// CacheVisibleDocumentNumbers is not part of this create;
        /// UpdateCacheSettingsVisibleDocumentNumbers adds it.
        /// </summary>
        void UpdateCacheSettings(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CacheSettings", "Id"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"CREATE TABLE [CacheSettings] (
                              [Id] bigint IDENTITY (1,1) NOT NULL
                            , [CacheTaxRates] bit NULL
                            , [CacheMeasurementUnits] bit NULL
                            , [CacheLogisticUnitFeatures] bit NULL
                            , [CacheCurrencies] bit NULL
                            , [CacheWarehouses] bit NULL
                            , [CacheProjects] bit NULL
                            , [CacheRegions] bit NULL
                            , [CacheOwners] bit NULL
                            , [CacheDefaultCurrency] bit NULL
                            , [CacheMaterialGroups] bit NULL
                            , [CachePriceGroups] bit NULL
                            , [CacheMaterialReferenceTypes] bit NULL
                            , [CacheMaterialFeatures] bit NULL
                            , [CacheExternalWarehouses] bit NULL
                            , [CacheCountries] bit NULL
                            , [CacheDefaultCountry] bit NULL
                            , [CacheMixUnits] bit NULL
                            );";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [CacheSettings] ADD CONSTRAINT [PK__CacheSettings__0000000000000EF9] PRIMARY KEY ([Id])";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A nullable int, so existing recipients hold NULL rather than 0.
        /// </summary>
        void UpdateRecipientShippingAddressCount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Recipients", "ShippingAddressCount"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Recipients] ADD [ShippingAddressCount] int NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds three nullable nvarchar(255) definition columns and two bit flags with default 0 to
        /// ProductionDocuments. The next method adds the same five columns to
        /// DocumentNumberSettings.
        /// </summary>
        void UpdateProductionDocumentExportDefinitions(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "ExternalPriceGroup"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExternalPriceGroup] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ProductionDocuments", "ExternalInDocumentDefinition"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExternalInDocumentDefinition] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ProductionDocuments", "ExternalOutDocumentDefinition"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExternalOutDocumentDefinition] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ProductionDocuments", "ExternalConfirmInDocument"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExternalConfirmInDocument] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ProductionDocuments", "ExternalConfirmOutDocument"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExternalConfirmOutDocument] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DocumentNumberSettings must already exist, as UpdateDocumentNumberSettings creates it;
        /// otherwise every ALTER here fails.
        /// </summary>
        void UpdateDocumentNumberSettingsDefinitions(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DocumentNumberSettings", "ExternalPriceGroup"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [ExternalPriceGroup] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DocumentNumberSettings", "ExternalInDocumentDefinition"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [ExternalInDocumentDefinition] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DocumentNumberSettings", "ExternalOutDocumentDefinition"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [ExternalOutDocumentDefinition] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DocumentNumberSettings", "ExternalConfirmInDocument"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [ExternalConfirmInDocument] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "DocumentNumberSettings", "ExternalConfirmOutDocument"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD [ExternalConfirmOutDocument] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Both columns are NOT NULL DEFAULT 0, so existing production documents read 0 for each.
        /// </summary>
        void UpdateProductionDocumentExportToExternal(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "ExportToExternal"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExportToExternal] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "ProductionDocuments", "ExternalProductionPriceStrategy"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [ExternalProductionPriceStrategy] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates DocumentNumberSettings with a required link to DocumentNumbers and two optional
        /// links to ExternalWarehouses, so both referenced tables must exist. Here ExportToExternal
        /// is an int, whereas on ProductionDocuments it is a bit.
        /// </summary>
        void UpdateDocumentNumberSettings(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DocumentNumberSettings", "Id"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"CREATE TABLE [DocumentNumberSettings] (
                                      [Id] bigint IDENTITY (1,1) NOT NULL
                                    , [ExportToExternal] int DEFAULT 0 NOT NULL
                                    , [ExternalProductionPriceStrategy] int DEFAULT 0 NOT NULL
                                    , [DocumentNumber] bigint NOT NULL
                                    , [ExternalWarehouseIn] bigint NULL
                                    , [ExternalWarehouseOut] bigint NULL
                                    )";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD CONSTRAINT [PK__DocumentNumberSettings__0000000000000525] PRIMARY KEY ([Id]);";
                command.ExecuteNonQuery();

                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD CONSTRAINT [FKDocumentNumberSettingDocumentNumber] FOREIGN KEY ([DocumentNumber]) REFERENCES [DocumentNumbers]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                // The in and out columns both reference ExternalWarehouses and are nullable, so a
                // setting may name the same warehouse twice, two different ones, or none.
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD CONSTRAINT [FKDocumentNumberSettingExternalWarehouseIn] FOREIGN KEY ([ExternalWarehouseIn]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
                command.CommandText = @"ALTER TABLE [DocumentNumberSettings] ADD CONSTRAINT [FKDocumentNumberSettingExternalWarehouseOut] FOREIGN KEY ([ExternalWarehouseOut]) REFERENCES [ExternalWarehouses]([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A nullable nvarchar(255), so existing materials get NULL.
        /// </summary>
        void UpdateMaterialPkwiu(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "Pkwiu"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Materials] ADD [Pkwiu] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// NOT NULL DEFAULT 0, so existing MobileSettings rows read false.
        /// </summary>
        void UpdateMobileSettingsShippingSuggestionShowMixUnit(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "ShippingSuggestionShowMixUnit"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingSuggestionShowMixUnit] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Unlike the price columns above, this numeric(19,5) has no default and allows NULL, so
        /// existing materials hold NULL, which is distinct from 0.
        /// </summary>
        void UpdateMaterialQuantityWhileSynchronized(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Materials", "QuantityWhileSynchronized"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Materials] ADD [QuantityWhileSynchronized] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }
    }
}
